/*
 * Checks that the function from CustomAggregate's CalculateAggregateFunc writes a label into the
 * property its PropertyDescriptor names: "Sum" into Date_Text_Sum, then "Average" into
 * Date_Text_Avg, which stays null until its own call.
 */
using System;
using System.Collections;
using System.ComponentModel;
using Syncfusion.Data;
using Test.Views;
using Xunit;

namespace Test.Tests
{
    public class CustomAggregateTests
    {
        [Fact]
        public void LabelsTheSummaryPropertyItIsGiven()
        {
            CustomAggregate Aggregate = new CustomAggregate();
            Action<IEnumerable, string, PropertyDescriptor> Calculate = ((ISummaryAggregate)Aggregate).CalculateAggregateFunc();
            PropertyDescriptorCollection Properties = TypeDescriptor.GetProperties(Aggregate);

            // The item list is empty and the name is "Date" in both calls, so only the descriptor
            // differs between them.
            Calculate(new object[0], "Date", Properties["Date_Text_Sum"]);
            Assert.Equal("Sum", Aggregate.Date_Text_Sum);
            Assert.Null(Aggregate.Date_Text_Avg);

            Calculate(new object[0], "Date", Properties["Date_Text_Avg"]);
            Assert.Equal("Average", Aggregate.Date_Text_Avg);
        }
    }
}
