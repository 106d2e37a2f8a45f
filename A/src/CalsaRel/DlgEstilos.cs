using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

namespace CalsaRel
{
    /// <summary>
    /// Lists the predefined table styles with a check box each; closes with true to apply the
    /// checked ones, or with false.
    /// </summary>
    public sealed class DlgEstilos : Window
    {
        private readonly List<CheckBox> casillas = new List<CheckBox>();

        public DlgEstilos()
        {
            Title = "Estilos de tabla predefinidos";
            SizeToContent = SizeToContent.WidthAndHeight;
            StackPanel panel = new StackPanel { Margin = new Thickness(10) };
            foreach (string nombre in EstilosTabla.Predefinidos.Keys)
            {
                CheckBox casilla = new CheckBox { Content = nombre, Margin = new Thickness(0, 0, 0, 6) };
                // The check box's colour follows its own checked state.
                casilla.SetBinding(Control.ForegroundProperty, new Binding("IsChecked") { Source = casilla, Converter = new ConversorColorGrosor() });
                casillas.Add(casilla);
                panel.Children.Add(casilla);
            }
            Button aceptar = new Button { Content = "Aceptar", IsDefault = true, Margin = new Thickness(0, 0, 6, 0) };
            aceptar.Click += (remitente, argumentos) => DialogResult = true;
            Button cancelar = new Button { Content = "Cancelar", IsCancel = true };
            cancelar.Click += (remitente, argumentos) => DialogResult = false;
            StackPanel botones = new StackPanel { Orientation = Orientation.Horizontal, HorizontalAlignment = HorizontalAlignment.Right };
            botones.Children.Add(aceptar);
            botones.Children.Add(cancelar);
            panel.Children.Add(botones);
            Content = panel;
        }

        /// <summary>
        /// The names of the checked styles.
        /// </summary>
        public List<string> EstilosElegidos
        {
            get
            {
                return casillas.Where(casilla => casilla.IsChecked == true).Select(casilla => (string)casilla.Content).ToList();
            }
        }
    }
}
