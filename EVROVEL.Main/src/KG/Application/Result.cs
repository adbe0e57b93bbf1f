/*
 * Holds a business-logic answer: Cols and Actions say what kind of data Extend carries, and
 * ColumnNames gives the strings callers add to those lists and look up in them.
 */
using System.Collections.Generic;

namespace KG.Application
{
    /// <summary>A business-logic answer: the columns it carries, the actions that ran, the data and any error.</summary>
    public class Result
    {
        public ResultColumns Cols { get; } = new ResultColumns();
        public List<string> Actions { get; } = new List<string>();
        public object Extend { get; set; }
        public List<string> Error { get; } = new List<string>();
    }

    public class ResultColumns : List<string>
    {
        public bool Exists(string name)
        {
            // This is an exact, case-sensitive match, because List.Contains uses the default
            // string equality.
            return Contains(name);
        }
    }

    public static class ColumnNames
    {
        public const string STATUS = "STATUS";
        public const string QueryOne = "QueryOne";
        public const string QueryAll = "QueryAll";
        public const string SendCode = "SendCode";
        public const string Check = "Check";
        public const string InsertOne = "InsertOne";
    }
}
