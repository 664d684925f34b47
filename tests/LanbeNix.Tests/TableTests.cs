using System.Data.SqlClient;
using System.Linq;
using LanbeNix;
using Xunit;

[Collection("database")]
public class TableTests
{
	static KSSDBDataContext Open()
	{
		return new KSSDBDataContext(SqlServerFixture.ConnectionString);
	}

	[Fact]
	public void CategoryWithLocationsIsInsertedQueriedUpdatedAndDeleted()
	{
		var cate = new tblA1Cate { a1CateName = "Tools", createBy = "tests" };
		cate.tblA1CateLocations.Add(new tblA1CateLocation { locationId = "N1" });
		cate.tblA1CateLocations.Add(new tblA1CateLocation { locationId = "S1", isDisable = true });
		using (var db = Open())
		{
			db.tblA1Cates.InsertOnSubmit(cate);
			db.SubmitChanges();
		}
		// SubmitChanges fills the identity key from the database and passes it down to the child
		// rows added through the association collection.
		Assert.NotEqual(0, cate.a1CateId);
		Assert.All(cate.tblA1CateLocations, l => Assert.Equal(cate.a1CateId, l.a1CateId));

		using (var db = Open())
		{
			tblA1Cate loaded = db.tblA1Cates.Single(c => c.a1CateId == cate.a1CateId);
			loaded.a1CateName = "Hand tools";
			// Removing the child from the collection is expected to delete its row, not just
			// detach it; the next context finds only N1.
			loaded.tblA1CateLocations.Remove(loaded.tblA1CateLocations.Single(l => l.isDisable));
			db.SubmitChanges();
		}
		using (var db = Open())
		{
			tblA1Cate loaded = db.tblA1Cates.Single(c => c.a1CateId == cate.a1CateId);
			Assert.Equal("Hand tools", loaded.a1CateName);
			Assert.Equal("N1", loaded.tblA1CateLocations.Single().locationId);
			db.tblA1Cates.DeleteOnSubmit(loaded);
			db.SubmitChanges();
			// The query checks that no location row outlives its deleted category.
			Assert.False(db.tblA1CateLocations.Any(l => l.a1CateId == cate.a1CateId));
		}
	}

	[Fact]
	public void ItemWithLocationsIsInsertedQueriedUpdatedAndDeleted()
	{
		var item = new tblA1Item { a1CateId = 9, a1ItemName = "Hammer", createBy = "tests" };
		item.tblA1ItemLocations.Add(new tblA1ItemLocation { locationId = "N1" });
		item.tblA1ItemLocations.Add(new tblA1ItemLocation { locationId = "S1" });
		using (var db = Open())
		{
			db.tblA1Items.InsertOnSubmit(item);
			db.SubmitChanges();
		}
		using (var db = Open())
		{
			tblA1Item loaded = db.tblA1Items.Single(i => i.a1ItemId == item.a1ItemId);
			loaded.a1ItemName = "Mallet";
			loaded.tblA1ItemLocations.Remove(loaded.tblA1ItemLocations.Single(l => l.locationId == "S1"));
			db.SubmitChanges();
		}
		using (var db = Open())
		{
			tblA1Item loaded = db.tblA1Items.Single(i => i.a1ItemId == item.a1ItemId);
			Assert.Equal("Mallet", loaded.a1ItemName);
			Assert.Equal(item.a1ItemId, loaded.tblA1ItemLocations.Single().a1ItemId);
			db.tblA1Items.DeleteOnSubmit(loaded);
			db.SubmitChanges();
			Assert.False(db.tblA1ItemLocations.Any(l => l.a1ItemId == item.a1ItemId));
		}
	}

	[Fact]
	public void MeasurementCategoryWithLocationsKeepsANullDisableFlag()
	{
		var cate = new tblA1MeasurementCate { a1MeasurementCateName = "Length", createBy = "tests" };
		cate.tblMeasurementCateLocations.Add(new tblMeasurementCateLocation { locationID = "N1" });
		cate.tblMeasurementCateLocations.Add(new tblMeasurementCateLocation { locationID = "S1" });
		using (var db = Open())
		{
			db.tblA1MeasurementCates.InsertOnSubmit(cate);
			db.SubmitChanges();
		}
		using (var db = Open())
		{
			// The extra isDisable == null condition makes Single fail unless the insert left the
			// flag null, since the category was created without setting it.
			tblA1MeasurementCate loaded = db.tblA1MeasurementCates.Single(c => c.a1MeasurementCateId == cate.a1MeasurementCateId && c.isDisable == null);
			loaded.isDisable = false;
			loaded.tblMeasurementCateLocations.Remove(loaded.tblMeasurementCateLocations.Single(l => l.locationID == "S1"));
			db.SubmitChanges();
		}
		using (var db = Open())
		{
			tblA1MeasurementCate loaded = db.tblA1MeasurementCates.Single(c => c.a1MeasurementCateId == cate.a1MeasurementCateId);
			// Assert.False takes a bool? here, so a null read back fails just as true does.
			Assert.False(loaded.isDisable);
			Assert.Equal("N1", loaded.tblMeasurementCateLocations.Single().locationID);
			db.tblA1MeasurementCates.DeleteOnSubmit(loaded);
			db.SubmitChanges();
			Assert.False(db.tblMeasurementCateLocations.Any(l => l.a1MeasurementCateId == cate.a1MeasurementCateId));
		}
	}

	[Fact]
	public void MeasurementItemWithLocationsIsInsertedQueriedUpdatedAndDeleted()
	{
		var item = new tbla1MeasurementItem { a1MeasurementCateId = 9, a1MeasurementItemName = "Width", createBy = "tests", score = 7 };
		item.tblMeasurementItemLocations.Add(new tblMeasurementItemLocation { locationID = "N1" });
		item.tblMeasurementItemLocations.Add(new tblMeasurementItemLocation { locationID = "S1" });
		using (var db = Open())
		{
			db.tbla1MeasurementItems.InsertOnSubmit(item);
			db.SubmitChanges();
		}
		// This checks that the generated parent key was copied into each child right after the
		// insert.
		Assert.All(item.tblMeasurementItemLocations, l => Assert.Equal(item.a1MeasurementItemId, l.a1MeasurementItemId));
		using (var db = Open())
		{
			tbla1MeasurementItem loaded = db.tbla1MeasurementItems.Single(i => i.a1MeasurementItemId == item.a1MeasurementItemId);
			loaded.score = 9;
			loaded.tblMeasurementItemLocations.Remove(loaded.tblMeasurementItemLocations.Single(l => l.locationID == "S1"));
			db.SubmitChanges();
		}
		using (var db = Open())
		{
			tbla1MeasurementItem loaded = db.tbla1MeasurementItems.Single(i => i.a1MeasurementItemId == item.a1MeasurementItemId);
			Assert.Equal(9, loaded.score);
			// Within one context, the child's back-reference resolves to the instance already
			// loaded, not to a second copy.
			Assert.Same(loaded, loaded.tblMeasurementItemLocations.Single().tbla1MeasurementItem);
			db.tbla1MeasurementItems.DeleteOnSubmit(loaded);
			db.SubmitChanges();
			Assert.False(db.tblMeasurementItemLocations.Any(l => l.a1MeasurementItemId == item.a1MeasurementItemId));
		}
	}

	[Fact]
	public void TagCategoryWithTagsIsInsertedQueriedAndDeleted()
	{
		var cate = new tblTagCate { tagCateName = "Colour" };
		cate.tblTags.Add(new tblTag());
		cate.tblTags.Add(new tblTag());
		using (var db = Open())
		{
			db.tblTagCates.InsertOnSubmit(cate);
			db.SubmitChanges();
		}
		using (var db = Open())
		{
			tblTagCate loaded = db.tblTagCates.Single(c => c.tagCateId == cate.tagCateId);
			// Both id lists are sorted because rows loaded through the association come in no
			// guaranteed order.
			Assert.Equal(cate.tblTags.Select(t => t.tagId).OrderBy(id => id), loaded.tblTags.Select(t => t.tagId).OrderBy(id => id));
			Assert.Equal("Colour", db.tblTags.First(t => t.tagCateId == cate.tagCateId).tblTagCate.tagCateName);
			// The tags are deleted explicitly, in the same SubmitChanges as their category.
			db.tblTags.DeleteAllOnSubmit(loaded.tblTags);
			db.tblTagCates.DeleteOnSubmit(loaded);
			db.SubmitChanges();
			Assert.False(db.tblTagCates.Any(c => c.tagCateId == cate.tagCateId));
		}
	}

	[Fact]
	public void LogsAndDocumentsAreInsertedAndReadBack()
	{
		// Both entities are inserted with every property at its default; a count of 1 for each
		// written-back id shows that it names a stored row.
		var log = new tblLog();
		var doc = new tblDoc();
		using (var db = Open())
		{
			db.tblLogs.InsertOnSubmit(log);
			db.tblDocs.InsertOnSubmit(doc);
			db.SubmitChanges();
		}
		using (var db = Open())
		{
			Assert.Equal(1, db.tblLogs.Count(l => l.logId == log.logId));
			Assert.Equal(1, db.tblDocs.Count(d => d.docId == doc.docId));
		}
	}

	[Fact]
	public void NullInANotNullColumnIsRefusedAtSubmit()
	{
		using (var db = Open())
		{
			db.tblA1Cates.InsertOnSubmit(new tblA1Cate { createBy = "tests" });
			// The category name is left null, and the error the database reports for that insert
			// reaches the caller from SubmitChanges as a SqlException.
			Assert.Throws<SqlException>(() => db.SubmitChanges());
		}
	}
}
