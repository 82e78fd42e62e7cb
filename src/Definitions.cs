/*
 * Holds fixed lookup tables that pair each replication schema option value with a text
 * description, chosen by server version and replication type. LoadOptions is the one public way
 * in: it switches on the version to one of three private loaders. Each loader switches on the
 * replication type and fills a new list in ascending value order. Within a version, Snapshot and
 * Transactional always get the same table, and SQLServer2008R2 reuses the 2008 table. Nothing is
 * cached or shared between calls, so the methods may be called in any order. PaddedOutputLength
 * returns a fixed width that does not depend on the version.
 */
using System;
using System.Collections.Generic;

namespace ReplicationSchemaOptionReader
{
	/// <summary>
	/// Each member picks a table in LoadOptions, and SQLServer2008 and SQLServer2008R2 lead to the
	/// same one. A new member also needs a case there; without one, the default branch throws for
	/// it.
	/// </summary>
	public enum SQLServerVersion
	{
		SQLServer2000,
		SQLServer2005,
		SQLServer2008,
		SQLServer2008R2
	}

    /// <summary>
    /// In every loader, Snapshot and Transactional fall through to one case label and receive
    /// identical lists, and only Merge has a table of its own. A value cast to this type that names
    /// no member matches no case, so the loaders return an empty list rather than throwing.
    /// </summary>
    public enum ReplicationType
    {
        Snapshot,
        Transactional,
        Merge
    }

	/// <summary>
	/// One table entry: a value and the text shown for it. Both properties have public setters and
	/// nothing validates them. Each load builds new objects, so editing an entry changes only the
	/// list that caller received.
	/// </summary>
	public class SchemaOption
	{
		/// <summary>
		/// Stored as long because the 2008 tables use bits past 32, up to 0x20000000000. In C# the
		/// literal 0x80000000 is a uint, so it widens to 2147483648 and stays positive instead of
		/// becoming a negative int.
		/// </summary>
		public long Value { get; set; }
		/// <summary>
		/// Taken word for word from the tables below. Several texts refer to other entries by hex,
		/// such as 0x10 and 0x40, so changing one entry may call for changing the text that points
		/// to it.
		/// </summary>
		public string Description { get; set; }

        /// <summary>
        /// Stores both arguments as given, with no range or null check, so a zero value or a null
        /// description is accepted.
        /// </summary>
        public SchemaOption(long value, string description)
        {
            Value = value;
            Description = description;
        }
	}

	/// <summary>
	/// Static lookup class with no fields. Every call rebuilds its list from literals, so callers
	/// never share an object.
	/// </summary>
	public class Definitions
	{
		/// <summary>
		/// Reads nothing from version and gives the same width for every member. The widest value
		/// in any table, 0x20000000000, takes 11 hex digits, which is within 16.
		/// </summary>
		public static int PaddedOutputLength(SQLServerVersion version)
		{
			// Because the constant does not depend on the argument, adding a member to
			// SQLServerVersion needs no change here.
			return 16;
		}

		/// <summary>
		/// Returns a new list for the given version and type, sorted by ascending value, with the
		/// zero entry first where a table has one. An unknown version throws, while an unknown type
		/// gives an empty list from whichever loader was chosen.
		/// </summary>
		public static List<SchemaOption> LoadOptions(SQLServerVersion version, ReplicationType type)
		{
			// Trace: (SQLServer2008R2, Merge) falls through to the 2008 loader and gets its 38
			// Merge entries, from 0x00000001 to 0x10000000000. (SQLServer2000, Transactional) gets
			// the 15 entries of the 2000 Snapshot/Transactional table.
			switch (version)
			{
				case SQLServerVersion.SQLServer2000:
					// Each loader call allocates and fills a fresh list, so repeated calls cost
					// the same every time and return distinct objects.
					return LoadSQLServer2000SchemaOptions(type);
				case SQLServerVersion.SQLServer2005:
					return LoadSQLServer2005SchemaOptions(type);
				case SQLServerVersion.SQLServer2008:
				case SQLServerVersion.SQLServer2008R2:
					return LoadSQLServer2008SchemaOptions(type);
				default:
					// Reached only for an integer cast to SQLServerVersion that names no member.
					// The exception carries version as its parameter name.
					throw new ArgumentOutOfRangeException("version");
			}
		}

        /// <summary>
        /// Builds the largest tables. Snapshot and Transactional get 43 entries: the zero entry
        /// plus bits 0 through 41. Merge gets 38 entries: bit 0 plus bits 4 through 40, with no
        /// zero entry. Values above 0xFFFFFFFF appear only in this loader.
        /// </summary>
        private static List<SchemaOption> LoadSQLServer2008SchemaOptions(ReplicationType type)
        {
            // A new list on every call, so a caller may sort or remove entries without affecting
            // any later call.
            List<SchemaOption> options = new List<SchemaOption>();
            switch (type)
            {
                case ReplicationType.Snapshot:
                case ReplicationType.Transactional:
                    // Unlike all the others, this value sets no bit, so (mask & 0) is zero for
                    // every mask. Only comparing the whole mask with zero picks this entry out.
                    options.Add(new SchemaOption(0x00000000, "Disables scripting by the Snapshot Agent and uses creation_script."));
                    // From here on, each value is a different single bit in ascending order, so
                    // any mask breaks down into exactly one set of entries. For example, 0x93 =
                    // 0x80 + 0x10 + 0x02 + 0x01.
                    options.Add(new SchemaOption(0x00000001, "Generates the object creation script (CREATE TABLE, CREATE PROCEDURE, and so on). This value is the default for stored procedure articles."));
                    options.Add(new SchemaOption(0x00000002, "Generates the stored procedures that propagate changes for the article, if defined."));
                    options.Add(new SchemaOption(0x00000004, "Identity columns are scripted using the IDENTITY property. "));
                    options.Add(new SchemaOption(0x00000008, "Replicate timestamp columns. If not set, timestamp columns are replicated as binary."));
                    options.Add(new SchemaOption(0x00000010, "Generates a corresponding clustered index. Even if this option is not set, indexes related to primary keys and unique constraints are generated if they are already defined on a published table."));
                    options.Add(new SchemaOption(0x00000020, "Converts user-defined data types (UDT) to base data types at the Subscriber. This option cannot be used when there is a CHECK or DEFAULT constraint on a UDT column, if a UDT column is part of the primary key, or if a computed column references a UDT column. Not supported for Oracle Publishers."));
                    options.Add(new SchemaOption(0x00000040, "Generates corresponding nonclustered indexes. Even if this option is not set, indexes related to primary keys and unique constraints are generated if they are already defined on a published table."));
                    options.Add(new SchemaOption(0x00000080, "Replicates primary key constraints. Any indexes related to the constraint are also replicated, even if options 0x10 and 0x40 are not enabled."));
                    options.Add(new SchemaOption(0x00000100, "Replicates user triggers on a table article, if defined. Not supported for Oracle Publishers."));
                    options.Add(new SchemaOption(0x00000200, "Replicates foreign key constraints. If the referenced table is not part of a publication, all foreign key constraints on a published table are not replicated. Not supported for Oracle Publishers."));
                    options.Add(new SchemaOption(0x00000400, "Replicates check constraints. Not supported for Oracle Publishers."));
                    options.Add(new SchemaOption(0x00000800, "Replicates defaults. Not supported for Oracle Publishers."));
                    options.Add(new SchemaOption(0x00001000, "Replicates column-level collation. Note:  This option should be set for Oracle Publishers to enable case-sensitive comparisons."));
                    options.Add(new SchemaOption(0x00002000, "Replicates extended properties associated with the published article source object. Not supported for Oracle Publishers."));
                    options.Add(new SchemaOption(0x00004000, "Replicates UNIQUE constraints. Any indexes related to the constraint are also replicated, even if options 0x10 and 0x40 are not enabled."));
                    options.Add(new SchemaOption(0x00008000, "This option is not valid for SQL Server 2005 Publishers."));
                    options.Add(new SchemaOption(0x00010000, "Replicates CHECK constraints as NOT FOR REPLICATION so that the constraints are not enforced during synchronization."));
                    options.Add(new SchemaOption(0x00020000, "Replicates FOREIGN KEY constraints as NOT FOR REPLICATION so that the constraints are not enforced during synchronization."));
                    options.Add(new SchemaOption(0x00040000, "Replicates filegroups associated with a partitioned table or index."));
                    options.Add(new SchemaOption(0x00080000, "Replicates the partition scheme for a partitioned table. "));
                    options.Add(new SchemaOption(0x00100000, "Replicates the partition scheme for a partitioned index."));
                    options.Add(new SchemaOption(0x00200000, "Replicates table statistics."));
                    // These three texts are short labels, while the Merge entries for the same
                    // bits further down are full sentences starting with Replicates.
                    options.Add(new SchemaOption(0x00400000, "Default Bindings"));
                    options.Add(new SchemaOption(0x00800000, "Rule Bindings"));
                    options.Add(new SchemaOption(0x01000000, "Full-text index"));
                    options.Add(new SchemaOption(0x02000000, "XML schema collections bound to xml columns are not replicated."));
                    options.Add(new SchemaOption(0x04000000, "Replicates indexes on xml columns."));
                    options.Add(new SchemaOption(0x08000000, "Create any schemas not already present on the subscriber."));
                    options.Add(new SchemaOption(0x10000000, "Converts xml columns to ntext on the Subscriber."));
                    options.Add(new SchemaOption(0x20000000, "Converts large object data types (nvarchar(max), varchar(max), and varbinary(max)) introduced in SQL Server 2005 to data types that are supported on SQL Server 2000. For information about how these types are mapped, see the \"Mapping New Data Types for Earlier Versions\" section in Using Multiple Versions of SQL Server in a Replication Topology."));
                    options.Add(new SchemaOption(0x40000000, "Replicate permissions."));
                    // Last entry that fits in 32 bits; the 2005 tables end at this value.
                    options.Add(new SchemaOption(0x80000000, "Attempt to drop dependencies to any objects that are not part of the publication."));
                    // First value past 32 bits, so this literal is already a long. A mask
                    // combining it with 0x80000000 is 0x180000000, which no 32-bit type can hold.
                    options.Add(new SchemaOption(0x100000000, "Use this option to replicate the FILESTREAM attribute if it is specified on varbinary(max) columns. Do not specify this option if you are replicating tables to SQL Server 2005 Subscribers. Replicating tables that have FILESTREAM columns to SQL Server 2000 Subscribers is not supported, regardless of how this schema option is set. See related option 0x800000000."));
                    options.Add(new SchemaOption(0x200000000, "Converts date and time data types (date, time, datetimeoffset, and datetime2) introduced in SQL Server 2008 to data types that are supported on earlier versions of SQL Server. For information about how these types are mapped, see the \"Mapping New Data Types for Earlier Versions\" section in Using Multiple Versions of SQL Server in a Replication Topology."));
                    options.Add(new SchemaOption(0x400000000, "Replicates the compression option for data and indexes. For more information, see Creating Compressed Tables and Indexes."));
                    // Its text refers to 0x100000000, and that entry's text refers back to this
                    // one, so editing either may mean editing both.
                    options.Add(new SchemaOption(0x800000000, "Set this option to store FILESTREAM data on its own filegroup at the Subscriber. If this option is not set, FILESTREAM data is stored on the default filegroup. Replication does not create filegroups; therefore, if you set this option, you must create the filegroup before you apply the snapshot at the Subscriber. For more information about how to create objects before you apply the snapshot, see Executing Scripts Before and After the Snapshot Is Applied. See related option 0x100000000."));
                    options.Add(new SchemaOption(0x1000000000, "Converts common language runtime (CLR) user-defined types (UDTs) that are larger than 8000 bytes to varbinary(max) so that columns of type UDT can be replicated to Subscribers that are running SQL Server 2005."));
                    options.Add(new SchemaOption(0x2000000000, "Converts the hierarchyid data type to varbinary(max) so that columns of type hierarchyid can be replicated to Subscribers that are running SQL Server 2005. For more information about how to use hierarchyid columns in replicated tables, see hierarchyid (Transact-SQL)."));
                    options.Add(new SchemaOption(0x4000000000, "Replicates any filtered indexes on the table. For more information about filtered indexes, see Filtered Index Design Guidelines."));
                    options.Add(new SchemaOption(0x8000000000, "Converts the geography and geometry data types to varbinary(max) so that columns of these types can be replicated to Subscribers that are running SQL Server 2005. "));
                    options.Add(new SchemaOption(0x10000000000, "Replicates indexes on columns of type geography and geometry."));
                    // SPARSE, at bit 41, is the last Snapshot/Transactional entry, and the Merge
                    // table in this loader has no entry for it.
                    options.Add(new SchemaOption(0x20000000000, "Replicates the SPARSE attribute for columns. For more information about this attribute, see Using Sparse Columns."));
                    break;
                // The Merge table has no 0x00000000, 0x02, 0x04 or 0x08 entry, so it starts at
                // 0x01 and jumps straight to 0x10.
                case ReplicationType.Merge:
                    options.Add(new SchemaOption(0x00000001, "Generates the object creation (CREATE TABLE, CREATE PROCEDURE, and so on). This is the default value for stored procedure articles."));
                    options.Add(new SchemaOption(0x00000010, "Generates a corresponding clustered index. Even if this option is not set, indexes related to primary keys and UNIQUE constraints are generated if they are already defined on a published table."));
                    options.Add(new SchemaOption(0x00000020, "Converts user-defined data types (UDT) to base data types at the Subscriber. This option cannot be used when there is a CHECK or DEFAULT constraint on a UDT column, if a UDT column is part of the primary key, or if a computed column references a UDT column."));
                    options.Add(new SchemaOption(0x00000040, "Generates corresponding nonclustered indexes. Even if this option is not set, indexes related to primary keys and UNIQUE constraints are generated if they are already defined on a published table."));
                    options.Add(new SchemaOption(0x00000080, "Replicates PRIMARY KEY constraints. Any indexes related to the constraint are also replicated, even if 0x10 and 0x40 are not enabled."));
                    options.Add(new SchemaOption(0x00000100, "Replicates user triggers on a table article, if defined."));
                    options.Add(new SchemaOption(0x00000200, "Replicates FOREIGN KEY constraints. If the referenced table is not part of a publication, all FOREIGN KEY constraints on a published table are not replicated."));
                    options.Add(new SchemaOption(0x00000400, "Replicates CHECK constraints."));
                    options.Add(new SchemaOption(0x00000800, "Replicates defaults."));
                    options.Add(new SchemaOption(0x00001000, "Replicates column-level collation."));
                    options.Add(new SchemaOption(0x00002000, "Replicates extended properties associated with the published article source object."));
                    options.Add(new SchemaOption(0x00004000, "Replicates UNIQUE constraints. Any indexes related to the constraint are also replicated, even if options 0x10 and 0x40 are not enabled."));
                    options.Add(new SchemaOption(0x00008000, "This option is not valid for Publishers running SQL Server 2005 or later versions."));
                    options.Add(new SchemaOption(0x00010000, "Replicates CHECK constraints as NOT FOR REPLICATION so that the constraints are not enforced during synchronization."));
                    options.Add(new SchemaOption(0x00020000, "Replicates FOREIGN KEY constraints as NOT FOR REPLICATION so that the constraints are not enforced during synchronization."));
                    options.Add(new SchemaOption(0x00040000, "Replicates filegroups associated with a partitioned table or index."));
                    options.Add(new SchemaOption(0x00080000, "Replicates the partition scheme for a partitioned table. "));
                    options.Add(new SchemaOption(0x00100000, "Replicates the partition scheme for a partitioned index."));
                    options.Add(new SchemaOption(0x00200000, "Replicates table statistics."));
                    options.Add(new SchemaOption(0x00400000, "Replicates default Bindings."));
                    options.Add(new SchemaOption(0x00800000, "Replicates rule Bindings."));
                    options.Add(new SchemaOption(0x01000000, "Replicates the full-text index."));
                    options.Add(new SchemaOption(0x02000000, "XML schema collections bound to xml columns are not replicated."));
                    options.Add(new SchemaOption(0x04000000, "Replicates indexes on xml columns."));
                    options.Add(new SchemaOption(0x08000000, "Creates any schemas not already present on the subscriber."));
                    options.Add(new SchemaOption(0x10000000, "Converts xml columns to ntext on the Subscriber."));
                    options.Add(new SchemaOption(0x20000000, "Converts large object data types (nvarchar(max), varchar(max), and varbinary(max)) introduced in SQL Server 2005 to data types that are supported on SQL Server 2000. For information about how these types are mapped, see the \"Mapping New Data Types for Earlier Versions\" section in Using Multiple Versions of SQL Server in a Replication Topology."));
                    options.Add(new SchemaOption(0x40000000, "Replicates permissions."));
                    options.Add(new SchemaOption(0x80000000, "Attempts to drop dependencies to any objects that are not part of the publication."));
                    options.Add(new SchemaOption(0x100000000, "Use this option to replicate the FILESTREAM attribute if it is specified on varbinary(max) columns. Do not specify this option if you are replicating tables to SQL Server 2005 Subscribers. Replicating tables that have FILESTREAM columns to SQL Server 2000 Subscribers is not supported, regardless of how this schema option is set. See related option 0x800000000."));
                    options.Add(new SchemaOption(0x200000000, "Converts date and time data types (date, time, datetimeoffset, and datetime2) introduced in SQL Server 2008 to data types that are supported on earlier versions of SQL Server. For information about how these types are mapped, see the \"Mapping New Data Types for Earlier Versions\" section in Using Multiple Versions of SQL Server in a Replication Topology."));
                    options.Add(new SchemaOption(0x400000000, "Replicates the compression option for data and indexes. For more information, see Creating Compressed Tables and Indexes."));
                    options.Add(new SchemaOption(0x800000000, "Set this option to store FILESTREAM data on its own filegroup at the Subscriber. If this option is not set, FILESTREAM data is stored on the default filegroup. Replication does not create filegroups; therefore, if you set this option, you must create the filegroup before you apply the snapshot at the Subscriber. For more information about how to create objects before you apply the snapshot, see Executing Scripts Before and After the Snapshot Is Applied. \tSee related option 0x100000000."));
                    // This Merge text leaves out the 8000-byte size condition that the
                    // Snapshot/Transactional list gives for the same bit, so the two cases show
                    // different descriptions for one value.
                    options.Add(new SchemaOption(0x1000000000, "Converts common language runtime (CLR) user-defined types (UDTs) to varbinary(max) so that columns of type UDT can be replicated to Subscribers that are running SQL Server 2005."));
                    options.Add(new SchemaOption(0x2000000000, "Converts the hierarchyid data type to varbinary(max) so that columns of type hierarchyid can be replicated to Subscribers that are running SQL Server 2005. For more information about how to use hierarchyid columns in replicated tables, see hierarchyid (Transact-SQL)."));
                    options.Add(new SchemaOption(0x4000000000, "Replicates any filtered indexes on the table. For more information about filtered indexes, see Filtered Index Design Guidelines."));
                    options.Add(new SchemaOption(0x8000000000, "Converts the geography and geometry data types to varbinary(max) so that columns of these types can be replicated to Subscribers that are running SQL Server 2005."));
                    options.Add(new SchemaOption(0x10000000000, "Replicates indexes on columns of type geography and geometry."));
                    break;
            }

            // The same List object goes to the caller, and this method keeps no reference to it.
            return options;
        }

		/// <summary>
		/// Covers values up to 0x80000000, all within 32 bits. Snapshot and Transactional get 33
		/// entries: zero plus bits 0 through 31. Merge gets 30 entries: zero, bit 0 and bits 4
		/// through 31.
		/// </summary>
		private static List<SchemaOption> LoadSQLServer2005SchemaOptions(ReplicationType type)
		{
            List<SchemaOption> options = new List<SchemaOption>();
            switch (type)
            {
                case ReplicationType.Snapshot:
                case ReplicationType.Transactional:
                    // Unlike the 2008 Merge table, both tables in this loader start with the zero
                    // entry, so for this version every type gets it.
                    options.Add(new SchemaOption(0x00000000, "Disables scripting by the Snapshot Agent and uses creation_script."));
                    options.Add(new SchemaOption(0x00000001, "Generates the object creation script (CREATE TABLE, CREATE PROCEDURE, and so on). This value is the default for stored procedure articles."));
                    options.Add(new SchemaOption(0x00000002, "Generates the stored procedures that propagate changes for the article, if defined."));
                    // Bits 0x04 and 0x08 appear only in the Snapshot/Transactional lists of 2005
                    // and 2008; the 2000 tables and all Merge tables skip them.
                    options.Add(new SchemaOption(0x00000004, "Identity columns are scripted using the IDENTITY property."));
                    options.Add(new SchemaOption(0x00000008, "Replicate timestamp columns. If not set, timestamp columns are replicated as binary."));
                    options.Add(new SchemaOption(0x00000010, "Generates a corresponding clustered index. Even if this option is not set, indexes related to primary keys and unique constraints are generated if they are already defined on a published table."));
                    options.Add(new SchemaOption(0x00000020, "Converts user-defined data types (UDT) to base data types at the Subscriber. This option cannot be used when there is a CHECK or DEFAULT constraint on a UDT column, if a UDT column is part of the primary key, or if a computed column references a UDT column. Not supported for Oracle Publishers."));
                    options.Add(new SchemaOption(0x00000040, "Generates corresponding nonclustered indexes. Even if this option is not set, indexes related to primary keys and unique constraints are generated if they are already defined on a published table."));
                    options.Add(new SchemaOption(0x00000080, "Replicates primary key constraints. Any indexes related to the constraint are also replicated, even if options 0x10 and 0x40 are not enabled."));
                    options.Add(new SchemaOption(0x00000100, "Replicates user triggers on a table article, if defined. Not supported for Oracle Publishers."));
                    options.Add(new SchemaOption(0x00000200, "Replicates foreign key constraints. If the referenced table is not part of a publication, all foreign key constraints on a published table are not replicated. Not supported for Oracle Publishers."));
                    options.Add(new SchemaOption(0x00000400, "Replicates check constraints. Not supported for Oracle Publishers."));
                    options.Add(new SchemaOption(0x00000800, "Replicates defaults. Not supported for Oracle Publishers."));
                    options.Add(new SchemaOption(0x00001000, "Replicates column-level collation. NOTE: This option should be set for Oracle Publishers to enable case-sensitive comparisons."));
                    options.Add(new SchemaOption(0x00002000, "Replicates extended properties associated with the published article source object. Not supported for Oracle Publishers."));
                    options.Add(new SchemaOption(0x00004000, "Replicates UNIQUE constraints. Any indexes related to the constraint are also replicated, even if options 0x10 and 0x40 are not enabled."));
                    options.Add(new SchemaOption(0x00008000, "This option is not valid for SQL Server 2005 Publishers."));
                    options.Add(new SchemaOption(0x00010000, "Replicates CHECK constraints as NOT FOR REPLICATION so that the constraints are not enforced during synchronization."));
                    options.Add(new SchemaOption(0x00020000, "Replicates FOREIGN KEY constraints as NOT FOR REPLICATION so that the constraints are not enforced during synchronization."));
                    options.Add(new SchemaOption(0x00040000, "Replicates filegroups associated with a partitioned table or index."));
                    options.Add(new SchemaOption(0x00080000, "Replicates the partition scheme for a partitioned table."));
                    options.Add(new SchemaOption(0x00100000, "Replicates the partition scheme for a partitioned index."));
                    options.Add(new SchemaOption(0x00200000, "Replicates table statistics."));
                    options.Add(new SchemaOption(0x00400000, "Default Bindings"));
                    options.Add(new SchemaOption(0x00800000, "Rule Bindings"));
                    options.Add(new SchemaOption(0x01000000, "Full-text index"));
                    options.Add(new SchemaOption(0x02000000, "XML schema collections bound to xml columns are not replicated."));
                    options.Add(new SchemaOption(0x04000000, "Replicates indexes on xml columns."));
                    options.Add(new SchemaOption(0x08000000, "Create any schemas not already present on the subscriber."));
                    options.Add(new SchemaOption(0x10000000, "Converts xml columns to ntext on the Subscriber."));
                    // This text differs from the 2008 entry for the same bit, so the description
                    // shown depends on the version even where the value is the same.
                    options.Add(new SchemaOption(0x20000000, "Converts large object data types introduced in SQL Server 2005 to data types supported on earlier versions of Microsoft SQL Server. See Books Online for Mapping options."));
                    options.Add(new SchemaOption(0x40000000, "Replicate permissions."));
                    // Last entry; lists for this version never go above 0x80000000, so a mask with
                    // a higher bit has no matching entry here.
                    options.Add(new SchemaOption(0x80000000, "Attempt to drop dependencies to any objects that are not part of the publication."));
                    break;
                // Merge repeats the values of the case above except 0x02, 0x04 and 0x08, which is
                // why it has three fewer entries.
                case ReplicationType.Merge:
                    options.Add(new SchemaOption(0x00000000, "Disables scripting by the Snapshot Agent and uses the provided schema precreation script defined in creation_script."));
                    options.Add(new SchemaOption(0x00000001, "Generates the object creation (CREATE TABLE, CREATE PROCEDURE, and so on). This is the default value for stored procedure articles."));
                    options.Add(new SchemaOption(0x00000010, "Generates a corresponding clustered index. Even if this option is not set, indexes related to primary keys and UNIQUE constraints are generated if they are already defined on a published table."));
                    options.Add(new SchemaOption(0x00000020, "Converts user-defined data types (UDT) to base data types at the Subscriber. This option cannot be used when there is a CHECK or DEFAULT constraint on a UDT column, if a UDT column is part of the primary key, or if a computed column references a UDT column."));
                    options.Add(new SchemaOption(0x00000040, "Generates corresponding nonclustered indexes. Even if this option is not set, indexes related to primary keys and UNIQUE constraints are generated if they are already defined on a published table."));
                    options.Add(new SchemaOption(0x00000080, "Replicates PRIMARY KEY constraints. Any indexes related to the constraint are also replicated, even if options 0x10 and 0x40 are not enabled."));
                    options.Add(new SchemaOption(0x00000100, "Replicates user triggers on a table article, if defined."));
                    options.Add(new SchemaOption(0x00000200, "Replicates FOREIGN KEY constraints. If the referenced table is not part of a publication, all FOREIGN KEY constraints on a published table are not replicated."));
                    options.Add(new SchemaOption(0x00000400, "Replicates CHECK constraints."));
                    options.Add(new SchemaOption(0x00000800, "Replicates defaults."));
                    options.Add(new SchemaOption(0x00001000, "Replicates column-level collation."));
                    options.Add(new SchemaOption(0x00002000, "Replicates extended properties associated with the published article source object."));
                    options.Add(new SchemaOption(0x00004000, "Replicates UNIQUE constraints. Any indexes related to the constraint are also replicated, even if options 0x10 and 0x40 are not enabled."));
                    options.Add(new SchemaOption(0x00008000, "This option is not valid for SQL Server 2005 Publishers."));
                    options.Add(new SchemaOption(0x00010000, "Replicates CHECK constraints as NOT FOR REPLICATION so that the constraints are not enforced during synchronization."));
                    options.Add(new SchemaOption(0x00020000, "Replicates FOREIGN KEY constraints as NOT FOR REPLICATION so that the constraints are not enforced during synchronization."));
                    options.Add(new SchemaOption(0x00040000, "Replicates filegroups associated with a partitioned table or index."));
                    options.Add(new SchemaOption(0x00080000, "Replicates the partition scheme for a partitioned table."));
                    options.Add(new SchemaOption(0x00100000, "Replicates the partition scheme for a partitioned index."));
                    options.Add(new SchemaOption(0x00200000, "Replicates table statistics."));
                    options.Add(new SchemaOption(0x00400000, "Replicates default Bindings."));
                    options.Add(new SchemaOption(0x00800000, "Replicates rule Bindings."));
                    options.Add(new SchemaOption(0x01000000, "Replicates the full-text index."));
                    options.Add(new SchemaOption(0x02000000, "XML schema collections bound to xml columns are not replicated."));
                    options.Add(new SchemaOption(0x04000000, "Replicates indexes on xml columns."));
                    options.Add(new SchemaOption(0x08000000, "Creates any schemas not already present on the subscriber."));
                    options.Add(new SchemaOption(0x10000000, "Converts xml columns to ntext on the Subscriber."));
                    // Merge has a third wording for this bit, different from both the
                    // Snapshot/Transactional text above and the 2008 entries.
                    options.Add(new SchemaOption(0x20000000, "Converts large object data types introduced in SQL Server 2005 to data types supported on earlier versions of Microsoft SQL Server. See BOL for more details."));
                    options.Add(new SchemaOption(0x40000000, "Replicates permissions."));
                    options.Add(new SchemaOption(0x80000000, "Attempts to drop dependencies to any objects that are not part of the publication."));
                    break;
            }

            return options;
		}

		/// <summary>
		/// Smallest tables; the top value is 0x00008000, so every value fits in 16 bits. Snapshot
		/// and Transactional get 15 entries: zero, bits 0 and 1, and bits 4 through 15. Merge gets
		/// 14 entries: zero, bit 0, and bits 4 through 15.
		/// </summary>
		private static List<SchemaOption> LoadSQLServer2000SchemaOptions(ReplicationType type)
		{
            List<SchemaOption> options = new List<SchemaOption>();
            
            switch (type)
            {
                case ReplicationType.Snapshot:
                case ReplicationType.Transactional:
                    options.Add(new SchemaOption(0x00000000, "Disables scripting by the Snapshot Agent and uses creation_script."));
                    options.Add(new SchemaOption(0x00000001, "Generates the object creation (CREATE TABLE, CREATE PROCEDURE, and so on). This value is the default for stored procedure articles."));
                    // Bit 0x02 is present only for Snapshot and Transactional in this version as
                    // well, and its text here differs from the 2005 and 2008 wording.
                    options.Add(new SchemaOption(0x00000002, "Generates custom stored procedures for the article, if defined."));
                    // The list jumps from 0x02 to 0x10 because 0x04 and 0x08 have no entry for
                    // this version.
                    options.Add(new SchemaOption(0x00000010, "Generates a corresponding clustered index."));
                    options.Add(new SchemaOption(0x00000020, "Converts user-defined data types to base data types."));
                    options.Add(new SchemaOption(0x00000040, "Generates corresponding nonclustered index(es)."));
                    options.Add(new SchemaOption(0x00000080, "Includes declared referential integrity on the primary keys."));
                    options.Add(new SchemaOption(0x00000100, "Replicates user triggers on a table article, if defined."));
                    options.Add(new SchemaOption(0x00000200, "Replicates foreign key constraints. If the referenced table is not part of a publication, all foreign key constraints on a published table will not be replicated."));
                    options.Add(new SchemaOption(0x00000400, "Replicates check constraints."));
                    options.Add(new SchemaOption(0x00000800, "Replicates defaults."));
                    options.Add(new SchemaOption(0x00001000, "Replicates column-level collation."));
                    options.Add(new SchemaOption(0x00002000, "Replicates extended properties associated with the published article source object."));
                    options.Add(new SchemaOption(0x00004000, "Replicates unique keys if defined on a table article."));
                    // 0x00008000 carries its own meaning only in this version. The 2005 and 2008
                    // tables keep the bit but give it text saying the option is not valid.
                    options.Add(new SchemaOption(0x00008000, "Replicates primary key and unique keys on a table article as constraints using ALTER TABLE statements."));
                    break;
                // Same values as the case above except 0x02, so one entry fewer.
                case ReplicationType.Merge:
                    options.Add(new SchemaOption(0x00000000, "Disables scripting by the Snapshot Agent and uses the provided CreationScript."));
                    options.Add(new SchemaOption(0x00000001, "Generates the object creation (CREATE TABLE, CREATE PROCEDURE, and so on). This is the default value for stored procedure articles."));
                    options.Add(new SchemaOption(0x00000010, "Generates a corresponding clustered index."));
                    options.Add(new SchemaOption(0x00000020, "Converts user-defined data types to base data types."));
                    options.Add(new SchemaOption(0x00000040, "Generates corresponding nonclustered index(es)."));
                    options.Add(new SchemaOption(0x00000080, "Includes declared referential integrity on the primary keys."));
                    options.Add(new SchemaOption(0x00000100, "Replicates user triggers on a table article, if defined."));
                    options.Add(new SchemaOption(0x00000200, "Replicates foreign key constraints. If the referenced table is not part of a publication, all foreign key constraints on a published table will not be replicated."));
                    options.Add(new SchemaOption(0x00000400, "Replicates check constraints."));
                    options.Add(new SchemaOption(0x00000800, "Replicates defaults."));
                    options.Add(new SchemaOption(0x00001000, "Replicates column-level collation."));
                    options.Add(new SchemaOption(0x00002000, "Replicates extended properties associated with the published article source object."));
                    options.Add(new SchemaOption(0x00004000, "Replicates unique keys if defined on a table article."));
                    options.Add(new SchemaOption(0x00008000, "Replicates a primary key and unique keys on a table article as constraints using ALTER TABLE statements."));
                    break;
            }

            // A type that matched no case also ends here, returning the empty list created at the
            // top.
            return options;
        }
	}
}
