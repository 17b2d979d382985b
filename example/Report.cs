// Stands in for the report server.
class Report {
    static void Main(string[] args) {
        foreach (string CustomerID in args)
            System.Console.WriteLine(CustomerID + "\t" + CoDeReportingLibrary.CodeReportingFunctions.GetCustomerOrderCount(CustomerID));
    }
}
