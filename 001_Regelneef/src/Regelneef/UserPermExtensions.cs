/*
 * Narrows a permission item by a branch right. None or unknown clears all five flags, read forces
 * View on and Edit, Delete and Insert off while Enabled keeps its value, and any other right
 * leaves the item unchanged. ForFiliaal changes and returns the item it receives, while
 * ForFiliaalNew first copies the five flags into a new item, so its input is not modified.
 */
namespace Regelneef
{
	public static class UserPermExtensions
	{
		public static SoltaZa.UserPermItem ForFiliaal(this SoltaZa.UserPermItem permItem, FiliaalRecht filRecht)
		{
			if (filRecht == FiliaalRecht.Geen || filRecht == FiliaalRecht.Onbekend)
			{
				permItem.Enabled = false;
				permItem.Edit = false;
				permItem.View = false;
				permItem.Delete = false;
				permItem.Insert = false;
			}
			else if (filRecht == FiliaalRecht.Lezen)
			{
				permItem.Edit = false;
				permItem.View = true;
				permItem.Delete = false;
				permItem.Insert = false;
			}
			return permItem;
		}
		public static SoltaZa.UserPermItem ForFiliaalNew(this SoltaZa.UserPermItem baseItem, FiliaalRecht filRecht)
		{
			var permItem = new SoltaZa.UserPermItem()
			{
				Enabled = baseItem.Enabled,
				Edit = baseItem.Edit,
				View = baseItem.View,
				Delete = baseItem.Delete,
				Insert = baseItem.Insert
			};

			return ForFiliaal(permItem, filRecht);
		}
	}
}
