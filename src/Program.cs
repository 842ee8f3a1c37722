/*
 * Prints every stored opcode as one tab-separated line, ordered by opcode byte, reading through a
 * data context on the connection that LocalDb.Open returns for the configured connection string.
 */
namespace Intel8008Emulator {
	using System;
	using System.Linq;
	using Intel8008Emulator.Database;
	using Intel8008Emulator.Properties;

	static class Program {
		static void Main() {
			using (var connection = LocalDb.Open(Settings.Default.dataConnectionString))
			using (var db = new DBDataContext(connection)) {
				foreach (var opcode in db.Opcodes.OrderBy(o => o.OpcodeByte)) {
					Console.WriteLine(string.Join("\t", opcode.OpcodeHexaDecimal, opcode.Mnemonic, opcode.Operand1, opcode.Operand2, opcode.TotalBytes, opcode.Description));
				}
			}
		}
	}
}
