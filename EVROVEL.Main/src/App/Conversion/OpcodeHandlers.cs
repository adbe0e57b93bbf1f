/*
 * Three stack-machine instruction handlers. Each one reads an operand from the Instruction, pops
 * one VmValue from vmContext.Stack, and then either pushes a result or redirects the program
 * counter. TypeCheckInstruction pushes the popped object back only when its runtime type fits a
 * type resolved from the operand; otherwise it pushes a wrapped null. TableLookupInstruction uses
 * the popped value as an index into a jump table carried in the operand, and falls through when
 * the index is out of range. ConvertInstruction converts a popped numeric or char value to a
 * target chosen by an operand code, and a flag bit swaps the signed targets for unsigned ones. All
 * three set ExecutionState.Continue. The program counter either advances by one or, for a taken
 * table jump, is set to the resolved target.
 */
using System;
using System.Collections.Generic;

namespace App.Conversion
{
	/// <summary>
	/// Filters the top stack value by type. A compatible value is popped and pushed again
	/// unchanged; an incompatible or null value is replaced by a VmValue wrapping null, so the
	/// stack depth never changes.
	/// </summary>
	public class TypeCheckInstruction : OpcodeHandler
	{
		/// <summary>
		/// GetType is not virtual, so calling it through base still yields the concrete runtime
		/// class, and the name returned here is "TypeCheckInstruction" (or a subclass name).
		/// </summary>
		public override string GetHandlerName()
		{
			return base.GetType().Name;
		}

		public override void Execute(VmContext vmContext, Instruction instruction, out ExecutionState state)
		{
			// The operand must box an int, because the direct cast throws InvalidCastException for
			// any other boxed type; ResolveType then maps that number to a System.Type.
			int num = (int)instruction.Value.ToObject();
			object obj = vmContext.Stack.Pop().ToObject();
			// A null value skips ResolveType and goes straight to pushing a wrapped null, so no
			// type lookup happens for null input.
			bool flag = obj != null;
			if (flag)
			{
				Type type = obj.GetType();
				Type to = ResolveType(num);
				// IsAssignableFrom accepts the exact type, any base class, or any interface the
				// runtime type implements. For example, a string value passes when the resolved
				// type is object, and a boxed int passes for IComparable.
				bool flag2 = to.IsAssignableFrom(type);
				if (flag2)
				{
					// Both branches push the same object unchanged, so the result does not depend
					// on the by-ref test.
					bool isByRef = to.IsByRef;
					if (isByRef)
					{
						vmContext.Stack.Push(obj);
					}
					else
					{
						vmContext.Stack.Push(obj);
					}
				}
				else
				{
					// A failed check pushes a VmValue constructed around null, not a null
					// reference, so later handlers calling ToObject on it receive null.
					vmContext.Stack.Push(new VmValue((object)null));
				}
			}
			else
			{
				vmContext.Stack.Push(new VmValue((object)null));
			}
			// Every path reaches these two lines, so this instruction always continues at the next
			// index.
			state = ExecutionState.Continue;
			vmContext.ProgramCounter++;
		}
	}

	/// <summary>
	/// Jumps through a table: the popped value picks an entry whose int payload becomes the new
	/// program counter after ResolveTarget maps it.
	/// </summary>
	public class TableLookupInstruction : OpcodeHandler
	{
		/// <summary>
		/// Returns the concrete class name, as the other handlers do.
		/// </summary>
		public override string GetHandlerName()
		{
			return base.GetType().Name;
		}

		public override void Execute(VmContext vmContext, Instruction instruction, out ExecutionState state)
		{
			// The whole jump table travels in the operand. Each entry's VmValue must box an int,
			// since it is unboxed with a direct cast below.
			Dictionary<int, VmValue> dictionary = (Dictionary<int, VmValue>)instruction.Value.ToObject();
			// Convert.ToInt32 accepts any IConvertible number, so a long or byte index works too.
			// A double is rounded to the nearest even integer (2.5 gives 2, 3.5 gives 4), a null
			// object gives 0 and so selects entry 0, and values outside the int range throw
			// OverflowException.
			int num = Convert.ToInt32(vmContext.Stack.Pop().ToObject());
			// The range test uses Count, so the table is expected to hold keys 0 through Count-1.
			// With Count 3, index 2 jumps while index 3 or -1 falls through.
			bool flag = num >= 0 && num < dictionary.Count;
			if (flag)
			{
				int num2 = (int)dictionary[num].ToObject();
				// The resolved target is assigned as is, with no further increment, so execution
				// resumes exactly at the instruction ResolveTarget returns.
				int num3 = vmContext.ResolveTarget(num2);
				vmContext.ProgramCounter = num3;
			}
			else
			{
				// An out-of-range index is not an error: execution falls through to the next
				// instruction, like a switch with no matching case.
				vmContext.ProgramCounter++;
			}
			state = ExecutionState.Continue;
		}
	}

	/// <summary>
	/// Converts the top stack value to another numeric type, replacing it on the stack with the
	/// converted result.
	/// </summary>
	public class ConvertInstruction : OpcodeHandler
	{
		public override string GetHandlerName()
		{
			return base.GetType().Name;
		}

		public override void Execute(VmContext vmContext, Instruction instruction, out ExecutionState state)
		{
			// Without the flag, the operand code selects the target: 1 sbyte, 2 short, 3 int, 4
			// long, 5 byte, 6 ushort, 7 uint, 8 ulong, 9 double, 10 float. Code 11 pushes null
			// cast to VmValue, and any other code pushes nothing.
			int num = (int)instruction.Value.ToObject();
			VmValue value = vmContext.Stack.Pop();
			// Source types are tested in a fixed order: Int16, Int32, Int64, UInt16, UInt32,
			// UInt64, Double, Byte, Decimal, SByte, Single, Char. The first match picks the
			// branch, and every branch repeats the same two code tables for its own source type.
			bool flag = value.IsInt16();
			if (flag)
			{
				short num2 = (short)value.ToObject();
				// When bit value 4 of Flags is set, codes 1 to 4 produce byte, ushort, uint and
				// ulong instead of sbyte, short, int and long, so they behave like codes 5 to 8.
				// Codes 5 to 11 give the same result either way.
				bool flag2 = (instruction.Flags & 4u) != 0u;
				if (flag2)
				{
					switch (num)
					{
					case 1:
						// Narrowing integer casts keep only the low bits in the default unchecked
						// context. For example, a short of -1 becomes byte 255 and a short of 300
						// becomes 44.
						vmContext.Stack.Push((byte)num2);
						break;
					case 2:
						vmContext.Stack.Push((ushort)num2);
						break;
					case 3:
						// Casting a negative signed value to a wider unsigned type sign-extends
						// first, so short -2 becomes uint 4294967294.
						vmContext.Stack.Push((uint)num2);
						break;
					case 4:
						vmContext.Stack.Push((ulong)num2);
						break;
					case 5:
						vmContext.Stack.Push((byte)num2);
						break;
					case 6:
						vmContext.Stack.Push((ushort)num2);
						break;
					case 7:
						vmContext.Stack.Push((uint)num2);
						break;
					case 8:
						vmContext.Stack.Push((ulong)num2);
						break;
					case 9:
						vmContext.Stack.Push((double)num2);
						break;
					case 10:
						vmContext.Stack.Push((float)num2);
						break;
					case 11:
						// Code 11 pushes null cast to VmValue rather than a VmValue constructed
						// around null, unlike the result of a failed TypeCheckInstruction.
						vmContext.Stack.Push((VmValue)null);
						break;
					}
				}
				else
				{
					switch (num)
					{
					case 1:
						vmContext.Stack.Push((sbyte)num2);
						break;
					case 2:
						// The source already has the target type, so the value is pushed without a
						// cast.
						vmContext.Stack.Push(num2);
						break;
					case 3:
						vmContext.Stack.Push((int)num2);
						break;
					case 4:
						vmContext.Stack.Push((long)num2);
						break;
					case 5:
						vmContext.Stack.Push((byte)num2);
						break;
					case 6:
						// Without the flag, code 6 still reinterprets the bits as unsigned, so
						// short -1 becomes ushort 65535.
						vmContext.Stack.Push((ushort)num2);
						break;
					case 7:
						vmContext.Stack.Push((uint)num2);
						break;
					case 8:
						vmContext.Stack.Push((ulong)num2);
						break;
					case 9:
						vmContext.Stack.Push((double)num2);
						break;
					case 10:
						vmContext.Stack.Push((float)num2);
						break;
					case 11:
						vmContext.Stack.Push((VmValue)null);
						break;
					}
				}
			}
			else
			{
				// Int32 source. In the flagged table, int -1 sign-extends to ulong
				// 18446744073709551615 for codes 4 and 8, and int 511 becomes byte 255 for codes 1
				// and 5.
				bool flag3 = value.IsInt32();
				if (flag3)
				{
					int num3 = (int)value.ToObject();
					bool flag4 = (instruction.Flags & 4u) != 0u;
					if (flag4)
					{
						switch (num)
						{
						case 1:
							vmContext.Stack.Push((byte)num3);
							break;
						case 2:
							vmContext.Stack.Push((ushort)num3);
							break;
						case 3:
							vmContext.Stack.Push((uint)num3);
							break;
						case 4:
							vmContext.Stack.Push((ulong)num3);
							break;
						case 5:
							vmContext.Stack.Push((byte)num3);
							break;
						case 6:
							vmContext.Stack.Push((ushort)num3);
							break;
						case 7:
							vmContext.Stack.Push((uint)num3);
							break;
						case 8:
							vmContext.Stack.Push((ulong)num3);
							break;
						case 9:
							vmContext.Stack.Push((double)num3);
							break;
						case 10:
							vmContext.Stack.Push((float)num3);
							break;
						case 11:
							vmContext.Stack.Push((VmValue)null);
							break;
						}
					}
					else
					{
						switch (num)
						{
						case 1:
							vmContext.Stack.Push((sbyte)num3);
							break;
						case 2:
							// Only the low 16 bits survive, so int 70000 becomes short 4464 (70000
							// minus 65536).
							vmContext.Stack.Push((short)num3);
							break;
						case 3:
							vmContext.Stack.Push(num3);
							break;
						case 4:
							vmContext.Stack.Push((long)num3);
							break;
						case 5:
							vmContext.Stack.Push((byte)num3);
							break;
						case 6:
							vmContext.Stack.Push((ushort)num3);
							break;
						case 7:
							vmContext.Stack.Push((uint)num3);
							break;
						case 8:
							vmContext.Stack.Push((ulong)num3);
							break;
						case 9:
							vmContext.Stack.Push((double)num3);
							break;
						case 10:
							vmContext.Stack.Push((float)num3);
							break;
						case 11:
							vmContext.Stack.Push((VmValue)null);
							break;
						}
					}
				}
				else
				{
					// Int64 source. Narrowing keeps the low bits, so long 4294967297 (2 to the
					// 32nd plus 1) becomes int 1 under code 3.
					bool flag5 = value.IsInt64();
					if (flag5)
					{
						long num4 = (long)value.ToObject();
						bool flag6 = (instruction.Flags & 4u) != 0u;
						if (flag6)
						{
							switch (num)
							{
							case 1:
								vmContext.Stack.Push((byte)num4);
								break;
							case 2:
								vmContext.Stack.Push((ushort)num4);
								break;
							case 3:
								vmContext.Stack.Push((uint)num4);
								break;
							case 4:
								vmContext.Stack.Push((ulong)num4);
								break;
							case 5:
								vmContext.Stack.Push((byte)num4);
								break;
							case 6:
								vmContext.Stack.Push((ushort)num4);
								break;
							case 7:
								vmContext.Stack.Push((uint)num4);
								break;
							case 8:
								vmContext.Stack.Push((ulong)num4);
								break;
							case 9:
								// Converting long to double can lose precision above 2 to the
								// 53rd, so 9007199254740993 becomes 9007199254740992.
								vmContext.Stack.Push((double)num4);
								break;
							case 10:
								vmContext.Stack.Push((float)num4);
								break;
							case 11:
								vmContext.Stack.Push((VmValue)null);
								break;
							}
						}
						else
						{
							switch (num)
							{
							case 1:
								vmContext.Stack.Push((sbyte)num4);
								break;
							case 2:
								vmContext.Stack.Push((short)num4);
								break;
							case 3:
								vmContext.Stack.Push((int)num4);
								break;
							case 4:
								vmContext.Stack.Push(num4);
								break;
							case 5:
								vmContext.Stack.Push((byte)num4);
								break;
							case 6:
								vmContext.Stack.Push((ushort)num4);
								break;
							case 7:
								vmContext.Stack.Push((uint)num4);
								break;
							case 8:
								vmContext.Stack.Push((ulong)num4);
								break;
							case 9:
								vmContext.Stack.Push((double)num4);
								break;
							case 10:
								vmContext.Stack.Push((float)num4);
								break;
							case 11:
								vmContext.Stack.Push((VmValue)null);
								break;
							}
						}
					}
					else
					{
						// UInt16 source. Widening zero-extends, so every unsigned and wider signed
						// target is exact. The signed narrow targets reinterpret the bits: ushort
						// 65535 becomes short -1, and 200 becomes sbyte -56.
						bool flag7 = value.IsUInt16();
						if (flag7)
						{
							ushort num5 = (ushort)value.ToObject();
							bool flag8 = (instruction.Flags & 4u) != 0u;
							if (flag8)
							{
								switch (num)
								{
								case 1:
									vmContext.Stack.Push((byte)num5);
									break;
								case 2:
									vmContext.Stack.Push(num5);
									break;
								case 3:
									vmContext.Stack.Push((uint)num5);
									break;
								case 4:
									vmContext.Stack.Push((ulong)num5);
									break;
								case 5:
									vmContext.Stack.Push((byte)num5);
									break;
								case 6:
									vmContext.Stack.Push(num5);
									break;
								case 7:
									vmContext.Stack.Push((uint)num5);
									break;
								case 8:
									vmContext.Stack.Push((ulong)num5);
									break;
								case 9:
									vmContext.Stack.Push((double)num5);
									break;
								case 10:
									vmContext.Stack.Push((float)num5);
									break;
								case 11:
									vmContext.Stack.Push((VmValue)null);
									break;
								}
							}
							else
							{
								switch (num)
								{
								case 1:
									vmContext.Stack.Push((sbyte)num5);
									break;
								case 2:
									vmContext.Stack.Push((short)num5);
									break;
								case 3:
									vmContext.Stack.Push((int)num5);
									break;
								case 4:
									vmContext.Stack.Push((long)num5);
									break;
								case 5:
									vmContext.Stack.Push((byte)num5);
									break;
								case 6:
									vmContext.Stack.Push(num5);
									break;
								case 7:
									vmContext.Stack.Push((uint)num5);
									break;
								case 8:
									vmContext.Stack.Push((ulong)num5);
									break;
								case 9:
									vmContext.Stack.Push((double)num5);
									break;
								case 10:
									vmContext.Stack.Push((float)num5);
									break;
								case 11:
									vmContext.Stack.Push((VmValue)null);
									break;
								}
							}
						}
						else
						{
							// UInt32 source. Codes 3 (flagged) and 7 push the value unchanged,
							// while the signed int target reinterprets it, so uint 4294967295
							// becomes int -1.
							bool flag9 = value.IsUInt32();
							if (flag9)
							{
								uint num6 = (uint)value.ToObject();
								bool flag10 = (instruction.Flags & 4u) != 0u;
								if (flag10)
								{
									switch (num)
									{
									case 1:
										vmContext.Stack.Push((byte)num6);
										break;
									case 2:
										vmContext.Stack.Push((ushort)num6);
										break;
									case 3:
										vmContext.Stack.Push(num6);
										break;
									case 4:
										vmContext.Stack.Push((ulong)num6);
										break;
									case 5:
										vmContext.Stack.Push((byte)num6);
										break;
									case 6:
										vmContext.Stack.Push((ushort)num6);
										break;
									case 7:
										vmContext.Stack.Push(num6);
										break;
									case 8:
										vmContext.Stack.Push((ulong)num6);
										break;
									case 9:
										vmContext.Stack.Push((double)Convert.ToDouble(num6));
										break;
									case 10:
										vmContext.Stack.Push((float)Convert.ToSingle(num6));
										break;
									case 11:
										vmContext.Stack.Push((VmValue)null);
										break;
									}
								}
								else
								{
									switch (num)
									{
									case 1:
										vmContext.Stack.Push((sbyte)num6);
										break;
									case 2:
										vmContext.Stack.Push((short)num6);
										break;
									case 3:
										vmContext.Stack.Push((int)num6);
										break;
									case 4:
										vmContext.Stack.Push((long)num6);
										break;
									case 5:
										vmContext.Stack.Push((byte)num6);
										break;
									case 6:
										vmContext.Stack.Push((ushort)num6);
										break;
									case 7:
										vmContext.Stack.Push(num6);
										break;
									case 8:
										vmContext.Stack.Push((ulong)num6);
										break;
									case 9:
										vmContext.Stack.Push((double)Convert.ToDouble(num6));
										break;
									case 10:
										vmContext.Stack.Push((float)Convert.ToSingle(num6));
										break;
									case 11:
										vmContext.Stack.Push((VmValue)null);
										break;
									}
								}
							}
							else
							{
								// UInt64 source. Codes 4 (flagged) and 8 push the value unchanged;
								// the other integer targets keep only the low bits.
								bool flag11 = value.IsUInt64();
								if (flag11)
								{
									ulong num7 = (ulong)value.ToObject();
									bool flag12 = (instruction.Flags & 4u) != 0u;
									if (flag12)
									{
										switch (num)
										{
										case 1:
											vmContext.Stack.Push((byte)num7);
											break;
										case 2:
											vmContext.Stack.Push((ushort)num7);
											break;
										case 3:
											vmContext.Stack.Push((uint)num7);
											break;
										case 4:
											vmContext.Stack.Push(num7);
											break;
										case 5:
											vmContext.Stack.Push((byte)num7);
											break;
										case 6:
											vmContext.Stack.Push((ushort)num7);
											break;
										case 7:
											vmContext.Stack.Push((uint)num7);
											break;
										case 8:
											vmContext.Stack.Push(num7);
											break;
										case 9:
											vmContext.Stack.Push((double)num7);
											break;
										case 10:
											vmContext.Stack.Push((float)num7);
											break;
										case 11:
											vmContext.Stack.Push((VmValue)null);
											break;
										}
									}
									else
									{
										switch (num)
										{
										case 1:
											vmContext.Stack.Push((sbyte)num7);
											break;
										case 2:
											vmContext.Stack.Push((short)num7);
											break;
										case 3:
											vmContext.Stack.Push((int)num7);
											break;
										case 4:
											// Values above long.MaxValue wrap to negative, so
											// ulong 18446744073709551615 becomes long -1.
											vmContext.Stack.Push((long)num7);
											break;
										case 5:
											vmContext.Stack.Push((byte)num7);
											break;
										case 6:
											vmContext.Stack.Push((ushort)num7);
											break;
										case 7:
											vmContext.Stack.Push((uint)num7);
											break;
										case 8:
											vmContext.Stack.Push(num7);
											break;
										case 9:
											vmContext.Stack.Push((double)num7);
											break;
										case 10:
											// The value is rounded to double first and then to
											// float. For example, 18446744073709551615 becomes
											// 1.8446744073709552E+19 as a double, then float
											// 1.8446744E+19.
											vmContext.Stack.Push((float)(double)num7);
											break;
										case 11:
											vmContext.Stack.Push((VmValue)null);
											break;
										}
									}
								}
								else
								{
									// Double source. Casts to integer types truncate toward zero,
									// so 2.9 gives 2 and -2.9 gives -2 under code 3. In an
									// unchecked context, NaN and out-of-range values give an
									// unspecified value of the target type.
									bool flag13 = value.IsDouble();
									if (flag13)
									{
										double num8 = (double)value.ToObject();
										bool flag14 = (instruction.Flags & 4u) != 0u;
										if (flag14)
										{
											switch (num)
											{
											case 1:
												vmContext.Stack.Push((byte)num8);
												break;
											case 2:
												vmContext.Stack.Push((ushort)num8);
												break;
											case 3:
												vmContext.Stack.Push((uint)num8);
												break;
											case 4:
												vmContext.Stack.Push((ulong)num8);
												break;
											case 5:
												vmContext.Stack.Push((byte)num8);
												break;
											case 6:
												vmContext.Stack.Push((ushort)num8);
												break;
											case 7:
												vmContext.Stack.Push((uint)num8);
												break;
											case 8:
												vmContext.Stack.Push((ulong)num8);
												break;
											case 9:
												vmContext.Stack.Push(num8);
												break;
											case 10:
												// Double to float rounds to the nearest float, and
												// magnitudes beyond the float range become infinity,
												// so 1e300 gives float positive infinity.
												vmContext.Stack.Push((float)num8);
												break;
											case 11:
												vmContext.Stack.Push((VmValue)null);
												break;
											}
										}
										else
										{
											switch (num)
											{
											case 1:
												vmContext.Stack.Push((sbyte)num8);
												break;
											case 2:
												vmContext.Stack.Push((short)num8);
												break;
											case 3:
												vmContext.Stack.Push((int)num8);
												break;
											case 4:
												vmContext.Stack.Push((long)num8);
												break;
											case 5:
												vmContext.Stack.Push((byte)num8);
												break;
											case 6:
												vmContext.Stack.Push((ushort)num8);
												break;
											case 7:
												vmContext.Stack.Push((uint)num8);
												break;
											case 8:
												vmContext.Stack.Push((ulong)num8);
												break;
											case 9:
												vmContext.Stack.Push(num8);
												break;
											case 10:
												vmContext.Stack.Push((float)num8);
												break;
											case 11:
												vmContext.Stack.Push((VmValue)null);
												break;
											}
										}
									}
									else
									{
										// Byte source. The value is never negative, so every
										// widening is exact, and code 5 and flagged code 1 push it
										// unchanged. Only the sbyte target reinterprets bits, so
										// byte 200 becomes sbyte -56.
										bool flag15 = value.IsByte();
										if (flag15)
										{
											byte b = (byte)value.ToObject();
											bool flag16 = (instruction.Flags & 4u) != 0u;
											if (flag16)
											{
												switch (num)
												{
												case 1:
													vmContext.Stack.Push(b);
													break;
												case 2:
													vmContext.Stack.Push((ushort)b);
													break;
												case 3:
													vmContext.Stack.Push((uint)b);
													break;
												case 4:
													vmContext.Stack.Push((ulong)b);
													break;
												case 5:
													vmContext.Stack.Push(b);
													break;
												case 6:
													vmContext.Stack.Push((ushort)b);
													break;
												case 7:
													vmContext.Stack.Push((uint)b);
													break;
												case 8:
													vmContext.Stack.Push((ulong)b);
													break;
												case 9:
													vmContext.Stack.Push((double)b);
													break;
												case 10:
													vmContext.Stack.Push((float)b);
													break;
												case 11:
													vmContext.Stack.Push((VmValue)null);
													break;
												}
											}
											else
											{
												switch (num)
												{
												case 1:
													vmContext.Stack.Push((sbyte)b);
													break;
												case 2:
													vmContext.Stack.Push((short)b);
													break;
												case 3:
													vmContext.Stack.Push((int)b);
													break;
												case 4:
													vmContext.Stack.Push((long)b);
													break;
												case 5:
													vmContext.Stack.Push(b);
													break;
												case 6:
													vmContext.Stack.Push((ushort)b);
													break;
												case 7:
													vmContext.Stack.Push((uint)b);
													break;
												case 8:
													vmContext.Stack.Push((ulong)b);
													break;
												case 9:
													vmContext.Stack.Push((double)b);
													break;
												case 10:
													vmContext.Stack.Push((float)b);
													break;
												case 11:
													vmContext.Stack.Push((VmValue)null);
													break;
												}
											}
										}
										else
										{
											// Decimal source. Explicit decimal-to-integer casts
											// truncate toward zero but throw OverflowException
											// when the result does not fit, even in an unchecked
											// context: 255.9m gives byte 255, while 300.7m throws.
											bool flag17 = value.IsDecimal();
											if (flag17)
											{
												decimal num9 = (decimal)value.ToObject();
												bool flag18 = (instruction.Flags & 4u) != 0u;
												if (flag18)
												{
													switch (num)
													{
													case 1:
														vmContext.Stack.Push((byte)num9);
														break;
													case 2:
														vmContext.Stack.Push((ushort)num9);
														break;
													case 3:
														vmContext.Stack.Push((uint)num9);
														break;
													case 4:
														vmContext.Stack.Push((ulong)num9);
														break;
													case 5:
														vmContext.Stack.Push((byte)num9);
														break;
													case 6:
														vmContext.Stack.Push((ushort)num9);
														break;
													case 7:
														vmContext.Stack.Push((uint)num9);
														break;
													case 8:
														vmContext.Stack.Push((ulong)num9);
														break;
													case 9:
														// Decimal to double or float rounds to the nearest
														// representable value and does not throw for any
														// decimal.
														vmContext.Stack.Push((double)num9);
														break;
													case 10:
														vmContext.Stack.Push((float)num9);
														break;
													case 11:
														vmContext.Stack.Push((VmValue)null);
														break;
													}
												}
												else
												{
													switch (num)
													{
													case 1:
														vmContext.Stack.Push((sbyte)num9);
														break;
													case 2:
														vmContext.Stack.Push((short)num9);
														break;
													case 3:
														vmContext.Stack.Push((int)num9);
														break;
													case 4:
														vmContext.Stack.Push((long)num9);
														break;
													case 5:
														vmContext.Stack.Push((byte)num9);
														break;
													case 6:
														vmContext.Stack.Push((ushort)num9);
														break;
													case 7:
														vmContext.Stack.Push((uint)num9);
														break;
													case 8:
														vmContext.Stack.Push((ulong)num9);
														break;
													case 9:
														vmContext.Stack.Push((double)num9);
														break;
													case 10:
														vmContext.Stack.Push((float)num9);
														break;
													case 11:
														vmContext.Stack.Push((VmValue)null);
														break;
													}
												}
											}
											else
											{
												// SByte source. In the flagged table, negative
												// values sign-extend and then reinterpret, so sbyte
												// -1 becomes byte 255, ushort 65535, uint 4294967295
												// or ulong 18446744073709551615.
												bool flag19 = value.IsSByte();
												if (flag19)
												{
													sbyte b2 = (sbyte)value.ToObject();
													bool flag20 = (instruction.Flags & 4u) != 0u;
													if (flag20)
													{
														switch (num)
														{
														case 1:
															vmContext.Stack.Push((byte)b2);
															break;
														case 2:
															vmContext.Stack.Push((ushort)b2);
															break;
														case 3:
															vmContext.Stack.Push((uint)b2);
															break;
														case 4:
															vmContext.Stack.Push((ulong)b2);
															break;
														case 5:
															vmContext.Stack.Push((byte)b2);
															break;
														case 6:
															vmContext.Stack.Push((ushort)b2);
															break;
														case 7:
															vmContext.Stack.Push((uint)b2);
															break;
														case 8:
															vmContext.Stack.Push((ulong)b2);
															break;
														case 9:
															vmContext.Stack.Push((double)b2);
															break;
														case 10:
															vmContext.Stack.Push((float)b2);
															break;
														case 11:
															vmContext.Stack.Push((VmValue)null);
															break;
														}
													}
													else
													{
														switch (num)
														{
														case 1:
															// Without the flag, code 1 pushes the sbyte
															// unchanged because it already has the target type.
															vmContext.Stack.Push(b2);
															break;
														case 2:
															vmContext.Stack.Push((short)b2);
															break;
														case 3:
															vmContext.Stack.Push((int)b2);
															break;
														case 4:
															vmContext.Stack.Push((long)b2);
															break;
														case 5:
															vmContext.Stack.Push((byte)b2);
															break;
														case 6:
															vmContext.Stack.Push((ushort)b2);
															break;
														case 7:
															vmContext.Stack.Push((uint)b2);
															break;
														case 8:
															vmContext.Stack.Push((ulong)b2);
															break;
														case 9:
															vmContext.Stack.Push((double)b2);
															break;
														case 10:
															vmContext.Stack.Push((float)b2);
															break;
														case 11:
															vmContext.Stack.Push((VmValue)null);
															break;
														}
													}
												}
												else
												{
													// Single source. Float-to-integer casts truncate
													// toward zero like the double branch, so 7.8f gives
													// 7 under code 3; out-of-range values and NaN give
													// unspecified values in an unchecked context.
													bool flag21 = value.IsSingle();
													if (flag21)
													{
														float num10 = (float)value.ToObject();
														bool flag22 = (instruction.Flags & 4u) != 0u;
														if (flag22)
														{
															switch (num)
															{
															case 1:
																vmContext.Stack.Push((byte)num10);
																break;
															case 2:
																vmContext.Stack.Push((ushort)num10);
																break;
															case 3:
																vmContext.Stack.Push((uint)num10);
																break;
															case 4:
																vmContext.Stack.Push((ulong)num10);
																break;
															case 5:
																vmContext.Stack.Push((byte)num10);
																break;
															case 6:
																vmContext.Stack.Push((ushort)num10);
																break;
															case 7:
																vmContext.Stack.Push((uint)num10);
																break;
															case 8:
																vmContext.Stack.Push((ulong)num10);
																break;
															case 9:
																vmContext.Stack.Push((double)Convert.ToDouble(num10));
																break;
															case 10:
																vmContext.Stack.Push((float)Convert.ToSingle(num10));
																break;
															case 11:
																vmContext.Stack.Push((VmValue)null);
																break;
															}
														}
														else
														{
															switch (num)
															{
															case 1:
																vmContext.Stack.Push((sbyte)num10);
																break;
															case 2:
																vmContext.Stack.Push((short)num10);
																break;
															case 3:
																vmContext.Stack.Push((int)num10);
																break;
															case 4:
																vmContext.Stack.Push((long)num10);
																break;
															case 5:
																vmContext.Stack.Push((byte)num10);
																break;
															case 6:
																vmContext.Stack.Push((ushort)num10);
																break;
															case 7:
																vmContext.Stack.Push((uint)num10);
																break;
															case 8:
																vmContext.Stack.Push((ulong)num10);
																break;
															case 9:
																vmContext.Stack.Push((double)Convert.ToDouble(num10));
																break;
															case 10:
																vmContext.Stack.Push((float)Convert.ToSingle(num10));
																break;
															case 11:
																vmContext.Stack.Push((VmValue)null);
																break;
															}
														}
													}
													else
													{
														bool flag23 = value.IsChar();
														if (flag23)
														{
															char c = (char)value.ToObject();
															bool flag24 = (instruction.Flags & 4u) != 0u;
															if (flag24)
															{
																switch (num)
																{
																case 1:
																	vmContext.Stack.Push((byte)c);
																	break;
																case 2:
																	vmContext.Stack.Push((ushort)c);
																	break;
																case 3:
																	vmContext.Stack.Push((uint)c);
																	break;
																case 4:
																	vmContext.Stack.Push((ulong)c);
																	break;
																case 5:
																	vmContext.Stack.Push((byte)c);
																	break;
																case 6:
																	vmContext.Stack.Push((ushort)c);
																	break;
																case 7:
																	vmContext.Stack.Push((uint)c);
																	break;
																case 8:
																	vmContext.Stack.Push((ulong)c);
																	break;
																case 9:
																	vmContext.Stack.Push((double)c);
																	break;
																case 10:
																	vmContext.Stack.Push((float)c);
																	break;
																case 11:
																	vmContext.Stack.Push((VmValue)null);
																	break;
																}
															}
															else
															{
																switch (num)
																{
																case 1:
																	vmContext.Stack.Push((sbyte)c);
																	break;
																case 2:
																	vmContext.Stack.Push((short)c);
																	break;
																case 3:
																	vmContext.Stack.Push((int)c);
																	break;
																case 4:
																	vmContext.Stack.Push((long)c);
																	break;
																case 5:
																	vmContext.Stack.Push((byte)c);
																	break;
																case 6:
																	vmContext.Stack.Push((ushort)c);
																	break;
																case 7:
																	vmContext.Stack.Push((uint)c);
																	break;
																case 8:
																	vmContext.Stack.Push((ulong)c);
																	break;
																case 9:
																	vmContext.Stack.Push((double)c);
																	break;
																case 10:
																	vmContext.Stack.Push((float)c);
																	break;
																case 11:
																	vmContext.Stack.Push((VmValue)null);
																	break;
																}
															}
														}
													}
												}
											}
										}
									}
								}
							}
						}
					}
				}
			}
			// Every path ends here, including a source whose type none of the tests match (such as
			// bool) or an operand code outside 1 to 11. In those cases the popped value is dropped
			// and nothing is pushed, so the stack shrinks by one.
			state = ExecutionState.Continue;
			vmContext.ProgramCounter++;
		}
	}
}
