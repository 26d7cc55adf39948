// Stand-in for Unity Game Framework's DataTableComponent: the data tables, each known by its row type
// and name ("" when none is given). A table's rows are the non-empty lines of its text; LoadDataTable
// takes the text from the asset file through the resource component.
using System;
using System.Collections.Generic;
using System.Linq;
using GameFramework;
using GameFramework.DataTable;
using GameFramework.Resource;

namespace UnityGameFramework.Runtime
{
    public sealed class DataTableComponent : GameFrameworkComponent
    {
        sealed class DataTable : DataTableBase
        {
            public DataTable(Type type, string name, string text) : base(type, name)
            {
                // Rows stay raw text lines and are never parsed into typed data rows, as Game
                // Framework does.
                Rows = (text ?? string.Empty).Split('\n').Select(l => l.TrimEnd('\r')).Where(l => l.Trim().Length > 0).ToArray();
            }

            public string[] Rows { get; private set; }
        }

        readonly Dictionary<string, DataTableBase> dataTables = new Dictionary<string, DataTableBase>();

        public int Count
        {
            get { return dataTables.Count; }
        }

        static string FullName(Type dataRowType, string name)
        {
            return string.IsNullOrEmpty(name) ? dataRowType.FullName : string.Format("{0}.{1}", dataRowType.FullName, name);
        }

        public void LoadDataTable(Type dataRowType, string dataTableName, string dataTableAssetName)
        {
            LoadDataTable(dataRowType, dataTableName, null, dataTableAssetName, null);
        }

        public void LoadDataTable(Type dataRowType, string dataTableName, string dataTableNameInType, string dataTableAssetName)
        {
            LoadDataTable(dataRowType, dataTableName, dataTableNameInType, dataTableAssetName, null);
        }

        public void LoadDataTable(Type dataRowType, string dataTableName, string dataTableAssetName, object userData)
        {
            LoadDataTable(dataRowType, dataTableName, null, dataTableAssetName, userData);
        }

        // Creates the table named dataTableNameInType from the asset's text; a missing asset fails
        // with its error message.
        public void LoadDataTable(Type dataRowType, string dataTableName, string dataTableNameInType, string dataTableAssetName, object userData)
        {
            LoadAssetCallbacks callbacks = new LoadAssetCallbacks(
                (assetName, asset, duration, data) => CreateDataTable(dataRowType, dataTableNameInType, asset as string),
                (assetName, status, errorMessage, data) =>
                {
                    throw new GameFrameworkException(string.Format("Load data table '{0}' failure: {1}", dataTableName, errorMessage));
                });
            GameEntry.GetComponent<ResourceComponent>().LoadAsset(dataTableAssetName, callbacks, userData);
        }

        public bool HasDataTable(Type dataRowType)
        {
            return HasDataTable(dataRowType, null);
        }

        public bool HasDataTable(Type dataRowType, string name)
        {
            return dataTables.ContainsKey(FullName(dataRowType, name));
        }

        public DataTableBase GetDataTable(Type dataRowType)
        {
            return GetDataTable(dataRowType, null);
        }

        public DataTableBase GetDataTable(Type dataRowType, string name)
        {
            DataTableBase dataTable;
            return dataTables.TryGetValue(FullName(dataRowType, name), out dataTable) ? dataTable : null;
        }

        public DataTableBase[] GetAllDataTables()
        {
            return dataTables.Values.ToArray();
        }

        public DataTableBase CreateDataTable(Type dataRowType, string text)
        {
            return CreateDataTable(dataRowType, null, text);
        }

        public DataTableBase CreateDataTable(Type dataRowType, string name, string text)
        {
            // Any row type is accepted here, unlike Game Framework, which rejects a type that is
            // not an IDataRow.
            string fullName = FullName(dataRowType, name);
            if (dataTables.ContainsKey(fullName))
            {
                throw new GameFrameworkException(string.Format("Already exist data table '{0}'.", fullName));
            }
            DataTable dataTable = new DataTable(dataRowType, name, text);
            dataTables.Add(fullName, dataTable);
            return dataTable;
        }

        public bool DestroyDataTable(Type dataRowType)
        {
            return DestroyDataTable(dataRowType, null);
        }

        public bool DestroyDataTable(Type dataRowType, string name)
        {
            return dataTables.Remove(FullName(dataRowType, name));
        }
    }
}
