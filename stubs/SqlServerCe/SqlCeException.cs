// Stand-in for System.Data.SqlServerCe.SqlCeException: the error the engine raises.
using System;

namespace System.Data.SqlServerCe
{
    [Serializable]
    public class SqlCeException : Exception
    {
        public SqlCeException(string message) : base(message) { }

        public SqlCeException(string message, Exception inner) : base(message, inner) { }
    }
}
