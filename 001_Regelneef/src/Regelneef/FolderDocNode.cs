/*
 * Tree node that wraps either a FolderModel or a DocModel, with ID and ParentID linking it into a
 * tree. Each property checks which type is wrapped; document-only values fall back to "", null, -1
 * or false for folders.
 */
using Newtonsoft.Json.Linq;
using RegelneefShared;
using System;

namespace Regelneef
{
	public class FolderDocNode
	{
		public int ID { get; set; }
		public int ParentID { get; set; }

		/// <summary>
		/// Caption assumes this is one of the two model types.
		/// </summary>
		readonly object nestedObject;

		public FolderDocNode(object nestedObject)
		{
			this.nestedObject = nestedObject;
		}

		public FolderModel Folder => nestedObject as FolderModel;
		public DocModel Doc => nestedObject as DocModel;

		public bool IsFolder => Folder != null;
		public bool IsDoc => Doc != null;

		public string Caption => IsDoc ? Doc.do_name : Folder.fo_name;

		public string UserName
		{
			get
			{
				var m = Doc;
				if (m != null)
				{
					// For documents with fo_bin set, the bin user and bin timestamp are shown
					// instead of the normal ones.
					if (m.fo_bin)
						return m.us_naambin;
					else
						return m.us_naam;
				}
				return "";
			}
		}

		public DateTime? LastChanged
		{
			get
			{
				var m = Doc;
				if (m != null)
				{
					if (m.fo_bin)
						return m.do_bindatetime;
					else
						return m.do_datetime;
				}
				return null;
			}
		}

		public int Size
		{
			get
			{
				if (IsDoc)
					return Doc.do_size;
				// -1 marks a node without a size, such as a folder.
				return -1;
			}
		}

		public bool HasFolderLink => Doc?.HasFolderLink == true;
		/// <summary>
		/// The getter is false for folder nodes; the setter writes straight to the wrapped
		/// DocModel.
		/// </summary>
		public bool HasSpecificFolderLink
		{
			get => Doc?.HasSpecificFolderLink == true;
			set => Doc.HasSpecificFolderLink = value;
		}
	}
}
