// Stand-in for PetaPoco (the micro-ORM), written from the callers: the mapping attributes the entities carry.
using System;

namespace PetaPoco
{
	/// <summary>The table a poco is stored in.</summary>
	[AttributeUsage(AttributeTargets.Class)]
	public class TableNameAttribute : Attribute
	{
		public TableNameAttribute(string tableName) { Value = tableName; }
		public string Value { get; }
	}

	/// <summary>The primary key column of a poco; AutoIncrement when the database assigns it.</summary>
	[AttributeUsage(AttributeTargets.Class)]
	public class PrimaryKeyAttribute : Attribute
	{
		public PrimaryKeyAttribute(string primaryKey) { Value = primaryKey; }
		public string Value { get; }
		public bool AutoIncrement { get; set; } = true;
	}

	/// <summary>Only properties marked [Column] are mapped.</summary>
	[AttributeUsage(AttributeTargets.Class)]
	public class ExplicitColumnsAttribute : Attribute { }

	/// <summary>A mapped property, under its own name or the given column name.</summary>
	[AttributeUsage(AttributeTargets.Property)]
	public class ColumnAttribute : Attribute
	{
		public ColumnAttribute() { }
		public ColumnAttribute(string name) { Name = name; }
		public string Name { get; set; }
	}
}
