using System;
using System.Collections.Generic;
using System.Globalization;

namespace ReplicationSchemaOptionReader.Example
{
	/// <summary>
	/// Describes one schema option value: dotnet run --project example -- VERSION TYPE VALUE, for
	/// example -- SQLServer2008 Transactional 0x90. VERSION and TYPE are enum names, VALUE is hex.
	/// </summary>
	public class Program
	{
		/// <summary>
		/// Prints VALUE padded to the version's width, then each row that describes it: the row
		/// whose Value equals VALUE, which is how the 0 row answers a value of exactly zero, and
		/// each row whose bit is set in VALUE.
		/// </summary>
		public static void Main(string[] args)
		{
			SQLServerVersion version = Enum.Parse<SQLServerVersion>(args[0]);
			ReplicationType type = Enum.Parse<ReplicationType>(args[1]);
			string hex = args[2].StartsWith("0x", StringComparison.OrdinalIgnoreCase) ? args[2].Substring(2) : args[2];
			long value = long.Parse(hex, NumberStyles.HexNumber, CultureInfo.InvariantCulture);

			List<SchemaOption> options = Definitions.LoadOptions(version, type);
			string format = "X" + Definitions.PaddedOutputLength(version);
			Console.WriteLine(value.ToString(format));
			foreach (SchemaOption option in options)
			{
				if (option.Value == value || (option.Value & value) != 0)
				{
					Console.WriteLine(option.Value.ToString(format) + " " + option.Description);
				}
			}
		}
	}
}
