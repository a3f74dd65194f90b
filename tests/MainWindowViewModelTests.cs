/*
 * Checks that a new MainWindowViewModel fills Customers with ids 1 to 20 and Customers2 with 21 to
 * 40, and that its setters raise PropertyChanged only when given a different list.
 */
using System.Collections.Generic;
using Test.Views;
using Xunit;

namespace Test.Tests
{
    public class MainWindowViewModelTests
    {
        [Fact]
        public void BuildsBothListsAndRaisesOnlyForAnotherList()
        {
            MainWindowViewModel Model = new MainWindowViewModel();
            Assert.Equal(20, Model.Customers.Count);
            Assert.Equal(1, Model.Customers[0].CustomerId);
            Assert.Equal(6, Model.Customers[0].A);
            Assert.Equal(11, Model.Customers[0].B);
            Assert.Equal(20, Model.Customers[19].CustomerId);
            Assert.Equal(21, Model.Customers2[0].CustomerId);
            Assert.Equal(40, Model.Customers2[19].CustomerId);

            List<string> Raised = new List<string>();
            Model.PropertyChanged += (Sender, Args) => Raised.Add(Args.PropertyName);
            // Assigning the list it already holds must raise nothing, so only the next two
            // assignments are recorded, in that order.
            Model.Customers = Model.Customers;
            Model.Customers2 = new List<Customer>();
            Model.Customers = new List<Customer>();
            Assert.Equal(new[] { "Customers2", "Customers" }, Raised);
        }
    }
}
