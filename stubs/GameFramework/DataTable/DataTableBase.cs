// Stand-in for Game Framework: DataTableBase, a data table named by its row type and name.
using System;

namespace GameFramework.DataTable
{
    public abstract class DataTableBase
    {
        protected DataTableBase(Type type, string name)
        {
            Type = type;
            Name = name ?? string.Empty;
        }

        public Type Type { get; private set; }

        public string Name { get; private set; }
    }
}
