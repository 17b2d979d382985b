/*
 * Counts the Orders rows for one customer ID, using the connection string from the Northwind app
 * setting.
 */
using System.Data.SqlClient;

namespace CoDeReportingLibrary {
    public class CodeReportingFunctions {
        public static int GetCustomerOrderCount(string CustomerID) {
            SqlClientPermission sp = new SqlClientPermission(
                System.Security.Permissions.PermissionState.Unrestricted);
            // Asserting stops the permission check here, so callers need not hold SQL client
            // permission themselves.
            sp.Assert();
            using (SqlConnection cn = new SqlConnection()) {
                cn.ConnectionString = System.Configuration.ConfigurationManager.AppSettings["Northwind"];
                cn.Open();
                SqlCommand sc = new SqlCommand();
                sc.Connection = cn;
                sc.CommandText = "Select count(*) From Orders Where CustomerID = @CustomerID";
                sc.Parameters.AddWithValue("@CustomerID", CustomerID);
                // count(*) always returns one int row, so an unknown customer gives 0 rather than
                // null.
                int iCount = (int) sc.ExecuteScalar();
                cn.Close();
                return (iCount);
            }
        }
    }
}
