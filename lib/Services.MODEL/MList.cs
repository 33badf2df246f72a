// Services.MODEL (the program's own library): a page of models with the paging numbers.
using System.Collections.Generic;
using System.ComponentModel;

namespace Services.MODEL
{
    /// <summary>
    /// Model 列表(含分页信息)
    /// </summary>
    public class MList<T>
    {
        public List<T> list = new List<T>();
        public int CurrentPage { get; set; }
        public int RowsTotal { get; set; }

        public MList<T> AddModel(T t)
        {
            list.Add(t);
            return this;
        }

        public BindingList<T> GetBindingList()
        {
            return new BindingList<T>(list);
        }
    }
}
