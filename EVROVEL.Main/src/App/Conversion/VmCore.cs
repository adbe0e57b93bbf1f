using System;
using System.Collections.Generic;

namespace App.Conversion
{
    /// <summary>What the runner does after an instruction.</summary>
    public enum ExecutionState
    {
        Continue,
        Halt
    }

    /// <summary>One value on the stack, boxed as it was pushed.</summary>
    public class VmValue
    {
        private readonly object value;

        public VmValue(object value)
        {
            this.value = value;
        }

        public object ToObject()
        {
            return value;
        }

        public bool IsSByte() { return value is sbyte; }
        public bool IsByte() { return value is byte; }
        public bool IsInt16() { return value is short; }
        public bool IsUInt16() { return value is ushort; }
        public bool IsInt32() { return value is int; }
        public bool IsUInt32() { return value is uint; }
        public bool IsInt64() { return value is long; }
        public bool IsUInt64() { return value is ulong; }
        public bool IsSingle() { return value is float; }
        public bool IsDouble() { return value is double; }
        public bool IsDecimal() { return value is decimal; }
        public bool IsChar() { return value is char; }
    }

    /// <summary>An opcode's operand and flags.</summary>
    public class Instruction
    {
        public VmValue Value { get; set; }
        public uint Flags { get; set; }
    }

    /// <summary>The evaluation stack; a pushed value that is not a VmValue is wrapped in one.</summary>
    public class VmStack
    {
        private readonly Stack<VmValue> items = new Stack<VmValue>();

        public void Push(object value)
        {
            items.Push(value as VmValue ?? new VmValue(value));
        }

        public VmValue Pop()
        {
            return items.Pop();
        }
    }

    public class VmContext
    {
        public VmStack Stack { get; } = new VmStack();

        public int ProgramCounter { get; set; }

        /// <summary>The instruction index a jump target names (targets are instruction indexes).</summary>
        public int ResolveTarget(int target)
        {
            return target;
        }
    }

    public abstract class OpcodeHandler
    {
        public abstract string GetHandlerName();

        public abstract void Execute(VmContext vmContext, Instruction instruction, out ExecutionState state);

        /// <summary>The type named by a metadata token of this assembly.</summary>
        protected Type ResolveType(int token)
        {
            return GetType().Module.ResolveType(token);
        }
    }
}
