/*
 * Tests the opcode table against a real database file. Each test points DataDirectory at its own
 * temporary folder and seeds rows through Store. It then opens fresh contexts to check the console
 * listing, column values, change events and refused inserts. Every Open call makes a new
 * connection, so a later context sees only what earlier ones submitted.
 */
namespace Intel8008Emulator.Tests {
	using System;
	using System.Collections.Generic;
	using System.IO;
	using System.Linq;
	using Intel8008Emulator.Database;
	using Intel8008Emulator.Properties;
	using Xunit;

	public class OpcodeTests : IDisposable {
		/// <summary>
		/// xUnit creates a new instance for each test, so each test gets its own random folder and
		/// its own database file.
		/// </summary>
		readonly string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

		public OpcodeTests() {
			Directory.CreateDirectory(Path.Combine(folder, "Database"));
			// A connection string path that starts with |DataDirectory| now resolves into this
			// folder. There LocalDb.Open finds no file and runs the schema script.
			AppDomain.CurrentDomain.SetData("DataDirectory", folder);
		}

		public void Dispose() {
			// Clearing this first makes later Open calls fall back to the base directory rather
			// than to the folder deleted next.
			AppDomain.CurrentDomain.SetData("DataDirectory", null);
			Directory.Delete(folder, true);
		}

		static DBDataContext Open() {
			return new DBDataContext(LocalDb.Open(Settings.Default.dataConnectionString));
		}

		static void Store(params Opcode[] opcodes) {
			using (var db = Open()) {
				db.Opcodes.InsertAllOnSubmit(opcodes);
				db.SubmitChanges();
			}
		}

		static Opcode MoveImmediate() {
			return new Opcode { Id = 1, Mnemonic = "MVI", OpcodeHexaDecimal = "06", OpcodeByte = 0x06, OperandsCount = 2, FunctionName = "Move", Operand1 = "A", Operand2 = "d8", Description = "Move immediate to A", Immediate = true, TotalBytes = 2 };
		}

		static Opcode Halt() {
			return new Opcode { Id = 2, Mnemonic = "HLT", OpcodeHexaDecimal = "00", OpcodeByte = 0x00, OperandsCount = 0, FunctionName = "Halt", Description = "Halt", TotalBytes = 1 };
		}

		[Fact]
		public void StartPrintsOpcodesInByteOrder() {
			Store(MoveImmediate(), Halt());
			var output = new StringWriter();
			var standard = Console.Out;
			Console.SetOut(output);
			try {
				// Runs Program.Main through the assembly's entry point, because neither Program
				// nor Main is public.
				typeof(DBDataContext).Assembly.EntryPoint.Invoke(null, null);
			} finally {
				Console.SetOut(standard);
			}
			// HLT comes first because OrderBy puts byte 0x00 before 0x06. Its null operands join
			// as empty strings, which gives three tabs in a row.
			Assert.Equal("00\tHLT\t\t\t1\tHalt" + Environment.NewLine + "06\tMVI\tA\td8\t2\tMove immediate to A" + Environment.NewLine, output.ToString());
		}

		[Fact]
		public void LookUpReadsEveryColumn() {
			Store(MoveImmediate(), Halt());
			using (var db = Open()) {
				var move = db.Opcodes.Single(o => o.OpcodeByte == 0x06);
				// Expected 6, 2 and true are cast so they box as byte and bool. A boxed int would
				// not equal the boxed byte read from the column.
				Assert.Equal(new object[] { 1, "MVI", "06", (byte?)6, 2, "Move", "A", "d8", "Move immediate to A", (bool?)true, (byte?)2 },
					new object[] { move.Id, move.Mnemonic, move.OpcodeHexaDecimal, move.OpcodeByte, move.OperandsCount, move.FunctionName, move.Operand1, move.Operand2, move.Description, move.Immediate, move.TotalBytes });
				var halt = db.Opcodes.Single(o => o.Mnemonic == "HLT");
				Assert.Equal(2, halt.Id);
				// Halt never sets Operand2 or Immediate, so both come back as null.
				Assert.Null(halt.Operand2);
				Assert.Null(halt.Immediate);
				Assert.Equal(2, db.Opcodes.Count());
			}
		}

		[Fact]
		public void EditRaisesEventsAndSaves() {
			Store(MoveImmediate());
			using (var db = Open()) {
				var move = db.Opcodes.Single(o => o.Id == 1);
				var events = new List<string>();
				move.PropertyChanging += (sender, e) => events.Add("changing");
				move.PropertyChanged += (sender, e) => events.Add(e.PropertyName);
				move.Operand1 = "B";
				// Assigning the same value again raises no events, so only one changing and
				// changed pair is recorded.
				move.Operand1 = "B";
				Assert.Equal(new[] { "changing", "Operand1" }, events);
				// The edit and the new insert go out in one SubmitChanges. The second context then
				// confirms that both were written.
				db.Opcodes.InsertOnSubmit(Halt());
				db.SubmitChanges();
			}
			using (var db = Open()) {
				Assert.Equal("B", db.Opcodes.Single(o => o.Id == 1).Operand1);
				Assert.Equal("HLT", db.Opcodes.Single(o => o.Id == 2).Mnemonic);
			}
		}

		[Fact]
		public void SubmitRefusesMissingMnemonicAndStoredId() {
			Store(MoveImmediate());
			var withoutMnemonic = Halt();
			withoutMnemonic.Mnemonic = null;
			var storedId = Halt();
			// Id 1 already belongs to the stored MVI row, so this insert clashes with it.
			storedId.Id = 1;
			foreach (var opcode in new[] { withoutMnemonic, storedId }) {
				// A fresh context for each case keeps the first failed insert from being sent
				// again with the second.
				using (var db = Open()) {
					db.Opcodes.InsertOnSubmit(opcode);
					Assert.ThrowsAny<Exception>(() => db.SubmitChanges());
				}
			}
			// Only the MVI row remains, so neither refused insert left anything behind.
			using (var db = Open()) {
				Assert.Equal("MVI", db.Opcodes.Single().Mnemonic);
			}
		}
	}
}
