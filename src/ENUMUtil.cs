/*
 * Converts between enums and protocol text. It reads a member's Description attribute, maps a
 * numeric trigger code to ENUM_TRIGGER_ID, and finds an enum member by its name or its
 * description.
 */
using System;
using System.Reflection;

namespace BELMEZA
{
	/// <summary>
	/// Attribute that attaches protocol text to an enum member; GetDescription reads it back.
	/// </summary>
	internal class Description: System.Attribute
	{
		public string Text;
		public Description(string text)
		{
			Text = text;
		}
	}
	public static class ENUMUtil
	{
		/// <summary>
		/// Returns the member's name when the member has no Description attribute.
		/// </summary>
		public static string GetDescription(System.Enum en)
		{
			MemberInfo[] memInfo = en.GetType().GetMember(en.ToString());
			if (memInfo != null && memInfo.Length > 0)
			{
				object[] attrs = memInfo[0].GetCustomAttributes(typeof(Description), false);
				if (attrs != null && attrs.Length > 0)
					return ((Description)attrs[0]).Text;
			}
			return en.ToString();
		}

		
		/// <summary>
		/// Any number other than the release code, including unlisted ones, becomes TRIGGER_PRESS.
		/// </summary>
		public static ENUM_TRIGGER_ID getEnum(string enumValS)
		{
			int enumValI = (int)ASCIIUtil.ParseValueTypeFromString(enumValS, "int");
			switch (enumValI)
			{
				case (int)ENUM_TRIGGER_ID.TRIGGER_PRESS:
					return ENUM_TRIGGER_ID.TRIGGER_PRESS;
				case (int)ENUM_TRIGGER_ID.TRIGGER_RELEASE:
					return ENUM_TRIGGER_ID.TRIGGER_RELEASE;
				default: 
					return ENUM_TRIGGER_ID.TRIGGER_PRESS;
			}
		}



		public static T GetEnumFromString<T>(object value)
		{
			// A defined value is parsed directly. Otherwise each member's description is compared
			// exactly with value's text, and if none matches an ArgumentException is thrown.
			if (Enum.IsDefined(typeof(T), value))
				return (T)Enum.Parse(typeof(T), value.ToString(), true);
			foreach (String name in Enum.GetNames(typeof(T)))
			{
				object en = Enum.Parse(typeof(T), name);
				if (value.ToString() == GetDescription((Enum)en))
					return (T)en;
			}
			throw new ArgumentException("The value '" + value + "' does not match a valid enum name or description.");
		}
	}
}
