// The client's image resources (the generated Resources class and its pictures were missing): each picture is a blank placeholder.
namespace Services.UI.Properties {
    using System.Drawing;
    
    
    /// <summary>
    ///   强类型资源类，用于查找图片。
    /// </summary>
    internal class Resources {
        
        /// <summary>
        /// Each call returns a new transparent bitmap of the given size.
        /// </summary>
        private static Bitmap Blank(int width, int height) {
            return new Bitmap(width, height);
        }
        
        /// <summary>
        /// Every getter builds a fresh bitmap, so two reads return two different objects, each
        /// owned by its caller.
        /// </summary>
        internal static Bitmap _1 { get { return Blank(16, 16); } }
        
        internal static Bitmap _2 { get { return Blank(16, 16); } }
        
        internal static Bitmap _3 { get { return Blank(16, 16); } }
        
        internal static Bitmap _4 { get { return Blank(16, 16); } }
        
        internal static Bitmap _5 { get { return Blank(16, 16); } }
        
        internal static Bitmap cancel { get { return Blank(16, 16); } }
        
        internal static Bitmap edit_add { get { return Blank(16, 16); } }
        
        internal static Bitmap edit_remove { get { return Blank(16, 16); } }
        
        internal static Bitmap Excel { get { return Blank(16, 16); } }
        
        internal static Bitmap filesave { get { return Blank(16, 16); } }
        
        internal static Bitmap ok { get { return Blank(16, 16); } }
        
        internal static Bitmap pencil { get { return Blank(16, 16); } }
        
        internal static Bitmap redo { get { return Blank(16, 16); } }
        
        internal static Bitmap search { get { return Blank(16, 16); } }
        
        /// <summary>
        /// The only large image. All the other properties return 16×16 bitmaps.
        /// </summary>
        internal static Bitmap 系统登录x_2_ { get { return Blank(842, 518); } }
    }
}
