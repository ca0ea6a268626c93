/*
 * Converts between one comma-separated string and a string array, so that a list can be given and
 * shown as a single piece of text.
 */
using System.ComponentModel;
using System.Globalization;

namespace RichTextBoxControl.Common{
	/// <summary>
	/// Converts a comma separated sring to an
	/// array of strings
	/// </summary>
   public class ListConverter : TypeConverter {
	
		public override bool CanConvertFrom(ITypeDescriptorContext context, System.Type sourceType) { 
			if (sourceType == typeof(string)) { 
				return true; 
			} 
			return base.CanConvertFrom(context, sourceType); 
		} 

		public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value) { 
			if (value is string) { 
				// Splits on every comma without trimming or dropping empty items: "a, b,,c" gives
				// "a", " b", "" and "c", and an empty string gives one empty item.
				return value.ToString().Split(',');
			} 

			return base.ConvertFrom(context, culture, value);
		} 

		public override bool CanConvertTo(ITypeDescriptorContext context, System.Type destinationType) { 
			if (destinationType==typeof(string)) { 
				return true; 
			} 
			return base.CanConvertTo(context, destinationType); 
		} 

		public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, System.Type destinationType) { 
			if (value is string[] && destinationType == typeof(string)) { 
				// Joins the items with commas and no spaces, which reverses ConvertFrom unless an
				// item itself contains a comma; such an item splits in two on the way back.
				string s = "";
				string[] items = (string[])value; 
				for(int i=0;i<items.Length;i++){
					if (i>0){
						s+=",";
					}
					s+=items[i];
				}
				return s;
			} 
			return base.ConvertTo(context, culture, value, destinationType); 
		} 
	}
}
