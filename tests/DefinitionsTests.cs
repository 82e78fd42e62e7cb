/*
 * Checks Definitions through xUnit. LoadOptions must return ascending single-bit rows for each
 * version and table kind, Snapshot must repeat Transactional, and SQLServer2008R2 must repeat
 * SQLServer2008. The tests also cover enum values outside range, whether each call returns its own
 * list, and whether PaddedOutputLength fits the widest value. Versions holds every
 * SQLServerVersion member, so each loop covers all versions the enum declares.
 */
using System;
using System.Collections.Generic;
using Xunit;

namespace ReplicationSchemaOptionReader.Tests
{
	public class DefinitionsTests
	{
		private static readonly SQLServerVersion[] Versions = (SQLServerVersion[])Enum.GetValues(typeof(SQLServerVersion));

		/// <summary>
		/// Each loader and table kind: rows in ascending Value order, one bit in every non-zero
		/// Value, and the highest row that the comments give.
		/// </summary>
		[Theory]
		[InlineData(SQLServerVersion.SQLServer2000, ReplicationType.Transactional, 0x8000L)]
		[InlineData(SQLServerVersion.SQLServer2000, ReplicationType.Merge, 0x8000L)]
		[InlineData(SQLServerVersion.SQLServer2005, ReplicationType.Transactional, 0x80000000L)]
		[InlineData(SQLServerVersion.SQLServer2005, ReplicationType.Merge, 0x80000000L)]
		[InlineData(SQLServerVersion.SQLServer2008, ReplicationType.Transactional, 0x20000000000L)]
		[InlineData(SQLServerVersion.SQLServer2008, ReplicationType.Merge, 0x10000000000L)]
		public void LoadOptionsGivesOrderedSingleBitRows(SQLServerVersion version, ReplicationType type, long highest)
		{
			List<SchemaOption> options = Definitions.LoadOptions(version, type);

			for (int i = 0; i < options.Count; i++)
			{
				long value = options[i].Value;
				// A power of two ANDed with itself minus one is zero. So 0x80 passes, while 0x90
				// gives 0x80 and fails; a 0 row also passes, since 0 & -1 is 0.
				Assert.True((value & (value - 1)) == 0, "more than one bit in 0x" + value.ToString("X"));
				if (i > 0)
				{
					// Strict less-than rejects duplicate Values as well as descending ones.
					Assert.True(options[i - 1].Value < value, "0x" + value.ToString("X") + " out of order");
				}
			}
			// Since order was checked, the last row is the largest; an empty list would throw here
			// rather than fail an assertion.
			Assert.Equal(highest, options[options.Count - 1].Value);
		}

		[Fact]
		public void SnapshotSharesTransactionalAndR2Shares2008()
		{
			foreach (SQLServerVersion version in Versions)
			{
				// Rows are compared by Value and Description, so separate lists with equal content
				// pass.
				AssertSameRows(Definitions.LoadOptions(version, ReplicationType.Transactional), Definitions.LoadOptions(version, ReplicationType.Snapshot));
			}
			foreach (ReplicationType type in Enum.GetValues(typeof(ReplicationType)))
			{
				AssertSameRows(Definitions.LoadOptions(SQLServerVersion.SQLServer2008, type), Definitions.LoadOptions(SQLServerVersion.SQLServer2008R2, type));
			}
		}

		[Fact]
		public void VersionOutsideEnumThrowsNamingVersion()
		{
			// Casting 99 goes past the declared members, and ParamName must name version rather
			// than type.
			ArgumentOutOfRangeException error = Assert.Throws<ArgumentOutOfRangeException>(() => Definitions.LoadOptions((SQLServerVersion)99, ReplicationType.Transactional));
			Assert.Equal("version", error.ParamName);
		}

		[Fact]
		public void TypeOutsideEnumGivesEmptyList()
		{
			foreach (SQLServerVersion version in Versions)
			{
				// An unknown type, unlike an unknown version, must yield an empty list rather than
				// an exception.
				List<SchemaOption> options = Definitions.LoadOptions(version, (ReplicationType)99);
				Assert.NotNull(options);
				Assert.Empty(options);
			}
		}

		[Fact]
		public void EachCallBuildsNewList()
		{
			foreach (SQLServerVersion version in Versions)
			{
				int count = Definitions.LoadOptions(version, ReplicationType.Merge).Count;
				// Clearing a returned list must not shrink the next result, so the loader cannot
				// hand out a shared instance.
				Definitions.LoadOptions(version, ReplicationType.Merge).Clear();
				Assert.Equal(count, Definitions.LoadOptions(version, ReplicationType.Merge).Count);
			}
		}

		[Fact]
		public void HighestValuePadsToSixteenDigits()
		{
			foreach (SQLServerVersion version in Versions)
			{
				// 0x20000000000 has eleven hex digits, so the expected string has five leading
				// zeros; it matches only if every version pads to exactly 16.
				Assert.Equal("0000020000000000", 0x20000000000L.ToString("X" + Definitions.PaddedOutputLength(version)));
			}
		}

		private static void AssertSameRows(List<SchemaOption> expected, List<SchemaOption> actual)
		{
			// Counts are checked first so the index loop never runs past the end of actual.
			Assert.Equal(expected.Count, actual.Count);
			for (int i = 0; i < expected.Count; i++)
			{
				Assert.Equal(expected[i].Value, actual[i].Value);
				Assert.Equal(expected[i].Description, actual[i].Description);
			}
		}
	}
}
