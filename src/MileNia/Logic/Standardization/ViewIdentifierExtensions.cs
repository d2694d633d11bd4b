/*
 * Extension method that returns the text of the DescriptionAttribute looked up for a
 * ViewIdentifier enum member through a shared enum-attribute helper.
 */
using MileNia.Shared;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;

namespace MileNia.Logic.Standardization
{
	public static class ViewIdentifierExtensions
	{
		public static string GetDescription( this ViewIdentifier enumValue )
		{
			var attribute = enumValue.SingleEnumAttribute<ViewIdentifier, DescriptionAttribute>();

			return attribute.Description;
		}
	}
}
