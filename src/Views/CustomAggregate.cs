using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace Test.Views
{
    public class CustomAggregate: Syncfusion.Data.ISummaryAggregate
    {
        /// <summary>
        /// Gets or sets the Summary sum value
        /// </summary>
        public string Date_Text_Sum { get; set; }

        /// <summary>
        /// Gets or sets the Summary average value
        /// </summary>
        public string Date_Text_Avg { get; set; }

        /// <summary>
        /// Items are never read. The delegate only sets a fixed label for whichever property pd
        /// names, so these strings must match the property names above.
        /// </summary>
        Action<System.Collections.IEnumerable, string, PropertyDescriptor> Syncfusion.Data.ISummaryAggregate.CalculateAggregateFunc()
        {
            return (items, property, pd) =>
            {
                if(pd.Name == "Date_Text_Sum")
                   this.Date_Text_Sum = "Sum";
                else
                    if (pd.Name == "Date_Text_Avg")
                    this.Date_Text_Avg = "Average";
            };
        }

    }
}
