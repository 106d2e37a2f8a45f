// Stand-in for AutoCAD's Autodesk.AutoCAD.DatabaseServices (AutoCAD is the host and is not
// rebuilt): the host's folders and a drawing that keeps table styles in memory.
using System;
using System.Collections.Generic;
using System.IO;
using AcadApp = Autodesk.AutoCAD.ApplicationServices.Application;

namespace Autodesk.AutoCAD.DatabaseServices
{
    /// <summary>
    /// The host's registry key and folders, for the release that it plays, under this machine's own
    /// folders.
    /// </summary>
    public sealed class HostApplicationServices
    {
        public static HostApplicationServices Current { get; } = new HostApplicationServices();

        /// <summary>
        /// A fixed pattern built from Version alone; AutoCAD's own key lies under the Autodesk
        /// branch and also names the product and its language.
        /// </summary>
        public string MachineRegistryProductRootKey => @"Software\AutoCAD\R" + AcadApp.Version;

        public string RoamableRootFolder => Carpeta(Environment.SpecialFolder.ApplicationData);

        public string LocalRootFolder => Carpeta(Environment.SpecialFolder.LocalApplicationData);

        public string AllUsersRootFolder => Carpeta(Environment.SpecialFolder.CommonApplicationData);

        private static string Carpeta(Environment.SpecialFolder carpeta)
        {
            return Path.Combine(Environment.GetFolderPath(carpeta), "AutoCAD", "R" + AcadApp.Version);
        }
    }

    public enum OpenMode
    {
        ForRead = 0,
        ForWrite = 1
    }

    public enum RowType
    {
        DataRow = 1,
        TitleRow = 2,
        HeaderRow = 4
    }

    public struct ObjectId
    {
        internal ObjectId(DBObject objeto)
        {
            Objeto = objeto;
        }

        internal DBObject Objeto { get; }
    }

    public abstract class DBObject
    {
    }

    public sealed class DBDictionary : DBObject
    {
        internal Dictionary<string, ObjectId> Entradas = new Dictionary<string, ObjectId>(StringComparer.OrdinalIgnoreCase);

        public ObjectId SetAt(string key, DBObject value)
        {
            return Entradas[key] = new ObjectId(value);
        }

        public bool Contains(string key)
        {
            return Entradas.ContainsKey(key);
        }

        public ObjectId GetAt(string key)
        {
            return Entradas[key];
        }
    }

    public sealed class TableStyle : DBObject
    {
        private readonly Dictionary<RowType, double> alturas = new Dictionary<RowType, double>();

        public void SetTextHeight(double height, int rowTypes)
        {
            foreach (RowType fila in Enum.GetValues(typeof(RowType)))
            {
                if ((rowTypes & (int)fila) != 0)
                {
                    alturas[fila] = height;
                }
            }
        }

        public double TextHeight(RowType rowType)
        {
            return alturas[rowType];
        }
    }

    public sealed class Database
    {
        public ObjectId TableStyleDictionaryId { get; } = new ObjectId(new DBDictionary());

        public TransactionManager TransactionManager { get; } = new TransactionManager();
    }

    public sealed class TransactionManager
    {
        public Transaction StartTransaction()
        {
            return new Transaction();
        }
    }

    /// <summary>
    /// What a transaction changes in a dictionary opened for write is undone unless it commits.
    /// </summary>
    public sealed class Transaction : IDisposable
    {
        private readonly Dictionary<DBDictionary, Dictionary<string, ObjectId>> copias = new Dictionary<DBDictionary, Dictionary<string, ObjectId>>();
        private bool confirmada;

        public DBObject GetObject(ObjectId id, OpenMode mode)
        {
            DBDictionary diccionario = id.Objeto as DBDictionary;
            if (mode == OpenMode.ForWrite && diccionario != null && !copias.ContainsKey(diccionario))
            {
                copias[diccionario] = new Dictionary<string, ObjectId>(diccionario.Entradas, StringComparer.OrdinalIgnoreCase);
            }
            return id.Objeto;
        }

        /// <summary>
        /// The body is empty here; in AutoCAD this call adds the new object to the transaction, so
        /// that an abort undoes it.
        /// </summary>
        public void AddNewlyCreatedDBObject(DBObject obj, bool add)
        {
        }

        public void Commit()
        {
            confirmada = true;
        }

        /// <summary>
        /// Without Commit, this stub restores only dictionaries opened for write; AutoCAD aborts
        /// the whole transaction, undoing every change made in it.
        /// </summary>
        public void Dispose()
        {
            if (!confirmada)
            {
                foreach (KeyValuePair<DBDictionary, Dictionary<string, ObjectId>> copia in copias)
                {
                    copia.Key.Entradas = copia.Value;
                }
            }
        }
    }
}
