/*
 * Holds two customer lists for binding and raises PropertyChanged when either list property is
 * replaced by a different list. The constructor fills Customers with ids 1 to 20 and Customers2
 * with ids 21 to 40.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Documents;

namespace Test.Views
{
    public class MainWindowViewModel : INotifyPropertyChanged
    {
        List<Customer> _customers;
        List<Customer> _customers2;


        public event PropertyChangedEventHandler PropertyChanged;
        public void OnPropertyChanged(string propertyName)
        {

            // The null check skips raising the event when nothing has subscribed, as during the
            // constructor's own assignments.
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        public List<Customer> Customers
        {
            get
            {
                return _customers;
            }
            set
            {
                // This compares references, so only assigning a different list instance notifies;
                // adding items to the current list raises nothing.
                if (value != _customers)
                {
                    _customers = value;
                    OnPropertyChanged("Customers");
                }
            }
        }

        public List<Customer> Customers2
        {
            get
            {
                return _customers2;
            }
            set
            {
                if (value != _customers2)
                {
                    _customers2 = value;
                    OnPropertyChanged("Customers2");
                }
            }
        }

        public MainWindowViewModel()
        {
            Customers = new List<Customer>();
            for (int i = 1; i <= 20; i++)
            {


                // Items are added through the getter, so they go into the list that was just
                // assigned. For i = 1 this gives A = 6 and B = 11.
                Customers.Add(new Customer { CustomerId = i, FirstName = "Column 1 + " + i, LastName = "Column 2 + " + i, A = 5 + i, B = 10 + i });
            }

            Customers2 = new List<Customer>();
            for (int i = 21; i <= 40; i++)
            {


                Customers2.Add(new Customer { CustomerId = i, FirstName = "Column 1 + " + i, LastName = "Column 2 + " + i, A = 5 + i, B = 10 + i });
            }


        }
    }

}
