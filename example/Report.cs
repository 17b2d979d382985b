// In the report server's place: calls the library for each CustomerID given.
using CoDeReportingLibrary;

class Report {
    static void Main(string[] args) {
        foreach (string CustomerID in args)
            System.Console.WriteLine(CustomerID + "\t" + CodeReportingFunctions.GetCustomerOrderCount(CustomerID));
    }
}
