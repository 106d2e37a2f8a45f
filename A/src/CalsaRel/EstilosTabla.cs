using System.Collections.Generic;
using Autodesk.AutoCAD.DatabaseServices;
using AcadApp = Autodesk.AutoCAD.ApplicationServices.Application;

namespace CalsaRel
{
    /// <summary>
    /// The predefined table styles, each a name and a text height, and their creation in the active
    /// drawing. No WPF type is used here.
    /// </summary>
    public static class EstilosTabla
    {
        public static readonly Dictionary<string, double> Predefinidos = new Dictionary<string, double>
        {
            { "Pequeña", 1.8 },
            { "Mediana", 2.5 },
            { "Grande", 3.5 }
        };

        /// <summary>
        /// Creates each named style, with its text height in every kind of row, in the active
        /// drawing's table-style dictionary, inside one transaction.
        /// </summary>
        public static void Aplicar(IEnumerable<string> nombres)
        {
            Database baseDatos = AcadApp.DocumentManager.MdiActiveDocument.Database;
            using (Transaction transaccion = baseDatos.TransactionManager.StartTransaction())
            {
                DBDictionary estilos = (DBDictionary)transaccion.GetObject(baseDatos.TableStyleDictionaryId, OpenMode.ForWrite);
                foreach (string nombre in nombres)
                {
                    TableStyle estilo = new TableStyle();
                    estilo.SetTextHeight(Predefinidos[nombre], (int)(RowType.DataRow | RowType.TitleRow | RowType.HeaderRow));
                    estilos.SetAt(nombre, estilo);
                    transaccion.AddNewlyCreatedDBObject(estilo, true);
                }
                transaccion.Commit();
            }
        }
    }
}
