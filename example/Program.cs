// Uses the data layer as its callers do: the default connection setting, then tables,
// associations and SubmitChanges.
using System;
using System.Linq;
using LanbeNix;

static class Program
{
	static void Main()
	{
		// All writes go through this first context. Nothing reaches the database until
		// SubmitChanges, and leaving the block disposes the context along with its tracked
		// objects.
		using (var db = new KSSDBDataContext())
		{
			var cate = new tblA1Cate { a1CateName = "Hand tools", createBy = "example", created = DateTime.Now };
			cate.tblA1CateLocations.Add(new tblA1CateLocation { locationId = "NORT" });
			cate.tblA1CateLocations.Add(new tblA1CateLocation { locationId = "SOUT" });
			db.tblA1Cates.InsertOnSubmit(cate);
			// The category and its two location objects are saved in this first call, before the
			// item is built.
			db.SubmitChanges();

			// The item copies cate.a1CateId only after that call has run, so it takes the key
			// value the insert left on cate.
			var item = new tblA1Item { a1CateId = cate.a1CateId, a1ItemName = "Hammer", createBy = "example" };
			item.tblA1ItemLocations.Add(new tblA1ItemLocation { locationId = "NORT" });
			db.tblA1Items.InsertOnSubmit(item);
			var tagCate = new tblTagCate { tagCateName = "Colour" };
			tagCate.tblTags.Add(new tblTag());
			db.tblTagCates.InsertOnSubmit(tagCate);
			db.SubmitChanges();
		}

		// A fresh context holds none of the first one's objects, so every row below is read back
		// from the database.
		using (var db = new KSSDBDataContext())
		{
			foreach (tblA1Cate cate in db.tblA1Cates)
			{
				Console.WriteLine("category {0} {1}, created {2}", cate.a1CateId, cate.a1CateName, cate.created);
				foreach (tblA1CateLocation location in cate.tblA1CateLocations)
					Console.WriteLine("  location {0}", location.locationId);
			}
			foreach (tblA1Item item in db.tblA1Items)
			{
				Console.WriteLine("item {0} {1} in category {2}", item.a1ItemId, item.a1ItemName, item.a1CateId);
				foreach (tblA1ItemLocation location in item.tblA1ItemLocations)
					Console.WriteLine("  location {0}", location.locationId);
			}
			foreach (tblTag tag in db.tblTags)
				Console.WriteLine("tag {0} in tag category {1} {2}", tag.tagId, tag.tagCateId, tag.tblTagCate.tagCateName);
		}
	}
}
