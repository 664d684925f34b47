/*
 * Uses reflection over every [Table] type in the KSSDBDataContext assembly to check two things:
 * column setters raise PropertyChanging and then PropertyChanged only on a real change, and each
 * foreign-key property is locked once its association reference is set.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq;
using System.Reflection;
using LanbeNix;
using Xunit;

public class ChangeNotificationTests
{
	static readonly Type[] Entities = typeof(KSSDBDataContext).Assembly.GetTypes().Where(t => t.IsDefined(typeof(TableAttribute))).ToArray();

	[Fact]
	public void EveryColumnRaisesChangingThenChangedOnARealChangeAndNothingOnAnEqualValue()
	{
		// The count is fixed, so adding or removing a mapped table fails here until this number is
		// updated.
		Assert.Equal(12, Entities.Length);
		foreach (Type type in Entities)
			foreach (PropertyInfo column in type.GetProperties().Where(p => p.IsDefined(typeof(ColumnAttribute))))
			{
				object entity = Activator.CreateInstance(type);
				var events = new List<string>();
				((INotifyPropertyChanging)entity).PropertyChanging += (s, e) => events.Add("changing");
				((INotifyPropertyChanged)entity).PropertyChanged += (s, e) => events.Add("changed " + e.PropertyName);
				Type valueType = Nullable.GetUnderlyingType(column.PropertyType) ?? column.PropertyType;
				// Each value differs from its type's default (0, false, null), so the first set is
				// a real change; any column type other than int, bool or DateTime gets the string.
				object value = valueType == typeof(int) ? 5 : valueType == typeof(bool) ? true : valueType == typeof(DateTime) ? new DateTime(2026, 1, 2) : (object)"N1";

				column.SetValue(entity, value);
				Assert.Equal(new[] { "changing", "changed " + column.Name }, events);
				events.Clear();
				column.SetValue(entity, value);
				Assert.Empty(events);
			}
	}

	[Fact]
	public void AForeignKeyCantBeSetOnceItsReferenceIsLoadedOrAssigned()
	{
		int keys = 0;
		foreach (Type type in Entities)
			foreach (PropertyInfo reference in type.GetProperties().Where(p => p.GetCustomAttribute<AssociationAttribute>()?.IsForeignKey == true))
			{
				PropertyInfo key = type.GetProperty(reference.GetCustomAttribute<AssociationAttribute>().ThisKey);
				object entity = Activator.CreateInstance(type);
				key.SetValue(entity, 5);
				reference.SetValue(entity, Activator.CreateInstance(reference.PropertyType));
				// Assigning a new referenced entity copies that entity's key, still 0, over the 5
				// set just before.
				Assert.Equal(0, key.GetValue(entity));
				var thrown = Assert.Throws<TargetInvocationException>(() => key.SetValue(entity, 8));
				Assert.IsType<ForeignKeyReferenceAlreadyHasValueException>(thrown.InnerException);
				keys++;
			}
		Assert.Equal(5, keys);
	}
}
