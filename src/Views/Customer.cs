/*
 * Holds one customer's id, first and last name, and two integers A and B.
 */
namespace Test.Views
{
    public class Customer
    {
        public int CustomerId { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public int A { get; set; }
        public int B { get; set; }
    }
}
