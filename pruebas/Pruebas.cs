/*
 * Tests that the three root-folder queries give the host services' own folders, and that applying
 * two of the three predefined styles creates only those, each with its text height. The second
 * test reads back in a new transaction after Aplicar has committed its own.
 */
using Autodesk.AutoCAD.DatabaseServices;
using CalsaRel;
using Cyvivex.RegistroAutoCAD;
using Xunit;
using AcadApp = Autodesk.AutoCAD.ApplicationServices.Application;

namespace Pruebas
{
    public class Pruebas
    {
        [Fact]
        public void LasCarpetasRaizSonLasDelAnfitrion()
        {
            HostApplicationServices servicios = HostApplicationServices.Current;
            Assert.Equal(servicios.RoamableRootFolder, AcadDatos.CarpetaRaízItinerante());
            Assert.Equal(servicios.LocalRootFolder, AcadDatos.CarpetaRaízLocal());
            Assert.Equal(servicios.AllUsersRootFolder, AcadDatos.CarpetaRaízTodosLosUsuarios());
        }

        [Fact]
        public void SeCreanSoloLosEstilosElegidosConSuAlturaDeTexto()
        {
            EstilosTabla.Aplicar(new[] { "Pequeña", "Grande" });
            Database baseDatos = AcadApp.DocumentManager.MdiActiveDocument.Database;
            using (Transaction transaccion = baseDatos.TransactionManager.StartTransaction())
            {
                DBDictionary estilos = (DBDictionary)transaccion.GetObject(baseDatos.TableStyleDictionaryId, OpenMode.ForRead);
                // Aplicar sets one height for all three row types, so checking DataRow for one
                // style and TitleRow for the other covers two of them.
                Assert.Equal(1.8, ((TableStyle)transaccion.GetObject(estilos.GetAt("Pequeña"), OpenMode.ForRead)).TextHeight(RowType.DataRow));
                Assert.Equal(3.5, ((TableStyle)transaccion.GetObject(estilos.GetAt("Grande"), OpenMode.ForRead)).TextHeight(RowType.TitleRow));
                // The style left out of the call must be absent from the dictionary.
                Assert.False(estilos.Contains("Mediana"));
            }
        }
    }
}
