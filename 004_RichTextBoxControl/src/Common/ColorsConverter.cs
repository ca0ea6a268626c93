/*
 * Converts between a comma-separated text list of colors and a Color array, so that such a list
 * can be edited as one string. Converting a string never fails: each entry that cannot be read
 * becomes yellow.
 */
using System.ComponentModel;
using System.Drawing;
using System.Globalization;

namespace RichTextBoxControl.Common{
	/// <summary>
	/// Converts a comma separated sring of colors to an
	/// array of Colors.
	/// </summary>
	public class ColorsConverter : TypeConverter
	{
		public override bool CanConvertFrom(ITypeDescriptorContext context, System.Type sourceType) 
		{ 
			if (sourceType == typeof(string)) 
			{ 
				return true; 
			} 
			return base.CanConvertFrom(context, sourceType); 
		} 

		public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value) 
		{ 
			if (value is string) 
			{ 
				string[] colors = value.ToString().Split(',');
				Color[] colorArray = new Color[colors.Length];
				
				// Each entry is tried first as a known color name and then as an HTML color such
				// as #00FF00, so "Red,#00FF00" gives Red and pure green. If both attempts throw,
				// the entry becomes Yellow. Entries are not trimmed before parsing.
				for(int i=0;i<colors.Length;i++){
					try{
						colorArray[i] = Color.FromName(colors[i]);
						if (!colorArray[i].IsKnownColor){
							colorArray[i] = ColorTranslator.FromHtml(colors[i]);
						}
					}
					catch{
						try{
							colorArray[i] = ColorTranslator.FromHtml(colors[i]);
						}
						catch{
							colorArray[i] = Color.Yellow;
						}
					}
				}

				return colorArray; 
			} 

			return base.ConvertFrom(context, culture, value); 
		} 

		public override bool CanConvertTo(ITypeDescriptorContext context, System.Type destinationType) 
		{ 
			if (destinationType==typeof(string)) 
			{ 
				return true; 
			} 
			return base.CanConvertTo(context, destinationType); 
		} 

		public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, System.Type destinationType) 
		{ 
			if (value is Color[] && destinationType == typeof(string)) 
			{ 
				string s = "";
				Color[] colors = (Color[])value; 
				for(int i=0;i<colors.Length;i++){
					if (i>0){
						s+=",";
					}
					// ToHtml writes a name for named colors and #RRGGBB otherwise, which
					// ConvertFrom can read back.
					s+=ColorTranslator.ToHtml(colors[i]);
				}
				return s;
			} 

			return base.ConvertTo(context, culture, value, destinationType); 
		} 
	}
}
