/*
 * Checks that a shown Form1 binds its first grid to a Categories table with four rows, Beverages
 * first.
 */
namespace WindowsApplication2
{
	using System.Data;
	using System.Windows.Forms;
	using Xunit;
	public class Form1Tests
	{
		[Fact]
		public void ShowingTheFormListsTheCategoriesOfNorthwindSql()
		{
			using (Form1 form = new Form1())
			{
				form.Show();
				// These casts throw if the first control isn't a DataGrid bound to a DataSet.
				DataTable categories = ((DataSet) ((DataGrid) form.Controls[0]).DataSource).Tables["Categories"];
				Assert.Equal(4, categories.Rows.Count);
				Assert.Equal("Beverages", categories.Rows[0]["CategoryName"]);
			}
		}
	}
}
