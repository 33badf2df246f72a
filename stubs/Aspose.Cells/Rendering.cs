// Stand-in for Aspose.Cells.Rendering (SheetRender, ImageOrPrintOptions). Printing is a device and there is no printer
// here: ToPrinter does nothing (no print job, no file, no error).
namespace Aspose.Cells.Rendering
{
    public class ImageOrPrintOptions
    {
    }

    public class SheetRender
    {
        private readonly Worksheet _sheet;
        private readonly ImageOrPrintOptions _options;

        public SheetRender(Worksheet worksheet, ImageOrPrintOptions options)
        {
            _sheet = worksheet;
            _options = options;
        }

        /// <summary>Would send the sheet to the named printer; does nothing here.</summary>
        public void ToPrinter(string printerName)
        {
        }
    }
}
