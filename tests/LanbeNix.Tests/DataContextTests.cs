/*
 * Checks that each KSSDBDataContext constructor reaches the fixture's database: a row inserted
 * through the connection-string constructor is read back through the others.
 */
using System.Data.Linq.Mapping;
using System.Data.SqlClient;
using System.Linq;
using LanbeNix;
using Xunit;

[Collection("database")]
public class DataContextTests
{
	[Fact]
	public void DefaultConstructorUsesTheSettingAndQueries()
	{
		using (var db = new KSSDBDataContext())
		{
			// The default constructor must name the same catalog as the fixture's connection
			// string.
			Assert.Equal("QUAVARIAOnlieDB", db.Connection.Database);
			// No identity value is negative, so the empty list only proves that the query ran.
			Assert.Empty(db.tblA1Cates.Where(c => c.a1CateId == -1).ToList());
		}
	}

	[Fact]
	public void CallersConnectionStringConnectionAndMappingSourceReachTheSameDatabase()
	{
		var cate = new tblA1Cate { a1CateName = "Constructors", createBy = "tests" };
		using (var db = new KSSDBDataContext(SqlServerFixture.ConnectionString))
		{
			db.tblA1Cates.InsertOnSubmit(cate);
			db.SubmitChanges();
		}
		using (var connection = new SqlConnection(SqlServerFixture.ConnectionString))
		{
			connection.Open();
			using (var db = new KSSDBDataContext(connection))
				Assert.Equal("Constructors", db.tblA1Cates.Single(c => c.a1CateId == cate.a1CateId).a1CateName);
			using (var db = new KSSDBDataContext(connection, new AttributeMappingSource()))
				Assert.Equal("tests", db.tblA1Cates.Single(c => c.a1CateId == cate.a1CateId).createBy);
		}
		using (var db = new KSSDBDataContext(SqlServerFixture.ConnectionString, new AttributeMappingSource()))
			Assert.Equal(1, db.tblA1Cates.Count(c => c.a1CateId == cate.a1CateId));
	}
}
