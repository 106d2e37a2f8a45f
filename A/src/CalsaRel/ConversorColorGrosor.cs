/*
 * Turns a checked state into a brush for a binding: true, and any value that is not a bool such as
 * a null IsChecked, give black, false gives gray; converting back always throws.
 */
using System;
using System.Globalization;
using System.Windows.Data;

namespace CalsaRel
{
    public sealed class ConversorColorGrosor : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value is bool)
            {
                if ((bool)value)
                {
                    return A.QC.A(A.RC.A());
                }
                return A.QC.A(A.SC.A());
            }
            return A.QC.A(A.RC.A());
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw A.TC.A();
        }
    }
}
