/*
 * Attaches API schema metadata to a property; AllowNull is true unless set to false.
 */
using System;

namespace RegelneefShared.Api
{
	[AttributeUsage( AttributeTargets.Property )]
	public sealed class ApiSchemaAttribute : Attribute
	{
		public string Description { get; set; }
		public bool AllowNull { get; set; } = true;
		public ApiSchemaDataType Type { get; set; }
		public string[] AllowedValues { get; set; }
	}
}
