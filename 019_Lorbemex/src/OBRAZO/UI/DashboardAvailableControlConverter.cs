using System;
using System.ComponentModel;
using System.Globalization;

namespace Lorbemex.OBRAZO.UI
{
	/// <summary>
	/// Mostra un DashboardAvailableControl con la sua descrizione negli elenchi e nelle griglie
	/// delle proprietà.
	/// </summary>
	public class DashboardAvailableControlConverter : TypeConverter
	{
		public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
		{
			if (destinationType == typeof(string) && value is DashboardAvailableControl)
				return ((DashboardAvailableControl)value).Description;
			return base.ConvertTo(context, culture, value, destinationType);
		}
	}
}
