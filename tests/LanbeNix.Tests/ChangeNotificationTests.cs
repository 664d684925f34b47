using System.Collections.Generic;
using System.Data.Linq;
using LanbeNix;
using Xunit;

public class ChangeNotificationTests
{
	[Fact]
	public void RealChangeRaisesChangingThenChangedAndEqualValueRaisesNothing()
	{
		var cate = new tblA1Cate { a1CateName = "Tools" };
		var events = new List<string>();
		cate.PropertyChanging += (s, e) => events.Add("changing");
		cate.PropertyChanged += (s, e) => events.Add("changed " + e.PropertyName);

		cate.a1CateName = "Parts";
		Assert.Equal(new[] { "changing", "changed a1CateName" }, events);

		events.Clear();
		cate.a1CateName = "Parts";
		Assert.Empty(events);
	}

	[Fact]
	public void KeyCantBeSetOnceItsReferenceIsAssigned()
	{
		var row = new tblMeasurementItemLocation { a1MeasurementItemId = 5 };
		var item = new tbla1MeasurementItem { a1MeasurementItemId = 7 };
		row.tbla1MeasurementItem = item;
		Assert.Equal(7, row.a1MeasurementItemId);
		Assert.Same(row, Assert.Single(item.tblMeasurementItemLocations));
		Assert.Throws<ForeignKeyReferenceAlreadyHasValueException>(() => row.a1MeasurementItemId = 8);

		var tag = new tblTag();
		var tagCate = new tblTagCate { tagCateId = 3 };
		tagCate.tblTags.Add(tag);
		Assert.Same(tagCate, tag.tblTagCate);
		Assert.Equal(3, tag.tagCateId);
		Assert.Throws<ForeignKeyReferenceAlreadyHasValueException>(() => tag.tagCateId = 4);

		tagCate.tblTags.Remove(tag);
		Assert.Null(tag.tblTagCate);
		Assert.Equal(0, tag.tagCateId);
	}
}
