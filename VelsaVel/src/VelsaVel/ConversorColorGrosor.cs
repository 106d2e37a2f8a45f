/*
 * Turns a bound boolean into a display value for WPF bindings through Llamadas, and supports
 * one-way binding only.
 */
using Auxiliares;
using System;
using System.Windows.Data;

namespace VelsaVel
{
    public sealed class ConversorColorGrosor : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value is bool)
            {
                if ((bool)value)
                {
                    return Llamadas.Convertir(Llamadas.ValorVerdadero());
                }
                return Llamadas.Convertir(Llamadas.ValorFalso());
            }
            // A null or non-bool value is treated as true, so it gets the same result as a set
            // flag.
            return Llamadas.Convertir(Llamadas.ValorVerdadero());
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw Llamadas.ExcepcionConversionInversa();
        }
    }
}
