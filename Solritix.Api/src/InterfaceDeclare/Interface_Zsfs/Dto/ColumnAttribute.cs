/*
 * Marks a property with its zero-based column position; only properties may carry it.
 */
using System;

namespace Solritix.Api.InterfaceDeclare.Interface_Zsfs.Dto
{
    /// <summary>
    /// 字段的位置序号（从 0 起）
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public sealed class ColumnAttribute : Attribute
    {
        public int Index { get; set; }

        public ColumnAttribute(int index)
        {
            Index = index;
        }
    }
}
