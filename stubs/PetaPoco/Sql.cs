// Stand-in for PetaPoco (the micro-ORM), written from the callers: a SQL text built from parts, each with its own @0-style arguments.
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace PetaPoco
{
	public class Sql
	{
		static readonly Regex rxIndex = new Regex(@"(?<!@)@(\d+)");
		readonly List<KeyValuePair<string, object[]>> _parts = new List<KeyValuePair<string, object[]>>();

		public Sql() { }

		public Sql(string sql, params object[] args) { Append(sql, args); }

		public static Sql Builder => new Sql();

		/// <summary>Adds a part; its @0 is the first of its own arguments.</summary>
		public Sql Append(string sql, params object[] args)
		{
			_parts.Add(new KeyValuePair<string, object[]>(sql, args ?? new object[] { null }));
			return this;
		}

		/// <summary>The parts joined by line breaks, their @n moved past the arguments of the parts before.</summary>
		public string SQL
		{
			get
			{
				int offset = 0;
				var texts = new List<string>();
				foreach (var part in _parts)
				{
					int o = offset;
					texts.Add(rxIndex.Replace(part.Key, m => "@" + (o + int.Parse(m.Groups[1].Value))));
					offset += part.Value.Length;
				}
				return string.Join("\n", texts);
			}
		}

		public object[] Arguments => _parts.SelectMany(p => p.Value).ToArray();
	}
}
