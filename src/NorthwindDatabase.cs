/*
 * Holds one shared connection, created by the static constructor from the NORTHWIND_CONNECTION
 * environment variable, or else from a built-in integrated-security string.
 */
namespace WindowsApplication2
{
	using System.Data.SqlClient;
	public class NorthwindDatabase
	{
		
		
		public static SqlConnection Connection;
		static NorthwindDatabase()
		{
			NorthwindDatabase.Connection = new SqlConnection(System.Environment.GetEnvironmentVariable("NORTHWIND_CONNECTION") ?? "Persist Security Info=False;Integrated Security=SSPI;database=Northwind;server=dbserver.example");
		}
	}
}
