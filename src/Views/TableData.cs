using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;

namespace Test.Views
{
    /// <summary>
    /// One generated day. Data holds the values of both row types under keys such as
    /// "TableData_1-A", and the rows built from this record share that dictionary.
    /// </summary>
    public class TableData : INotifyPropertyChanged
    {
        public DateTime Date { get; set; }
        public Dictionary<string, object> Data { get; set; }

        public event PropertyChangedEventHandler PropertyChanged;
        public void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        public object this[string Key]
        {
            get
            {
                return this.Data[Key];
            }
            set
            {
                this.Data[Key] = value;
            }
        }

        /// <summary>
        /// The key of the property whose accessor is running: get_A and set_A of TableData_1 both
        /// give "TableData_1-A".
        /// </summary>
        protected string Nam(MethodBase Accessor)
        {
            return Accessor.DeclaringType.Name + "-" + Accessor.Name.Substring("get_".Length);
        }

        /// <summary>
        /// Raises PropertyChanged for every public property, so that the derived columns are read
        /// again. Called lists the hash codes of the rows already refreshed by this edit.
        /// </summary>
        public virtual void UpdateProperties(params int[] Called)
        {
            foreach (PropertyInfo Property in this.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
                this.OnPropertyChanged(Property.Name);
        }

        /// <summary>
        /// True when Partner exists and neither this row nor Partner has been refreshed yet.
        /// </summary>
        protected bool CallCheck(TableData Partner, int Hash, int[] Called)
        {
            return Partner != null && Array.IndexOf(Called, Hash) < 0 && Array.IndexOf(Called, Partner.GetHashCode()) < 0;
        }
    }
}
