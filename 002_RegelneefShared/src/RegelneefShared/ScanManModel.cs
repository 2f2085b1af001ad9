/*
 * Describes a family of records that share one base: a display name, a folder, and file and fo_
 * ids, plus one subclass per record kind. Each subclass has one name-like property whose setter
 * also copies the value into the inherited basisnaam. Code that only knows the base type can
 * therefore read a uniform name. ScanManSourceFileModel stands apart: it describes one file on
 * disk and joins its stored parts into a full path, a file name and a target name.
 */
using System;

namespace RegelneefShared
{
	/// <summary>
	/// Never sets basisnaam itself. It is filled only through the subclasses' name setters, or by a
	/// caller setting it directly.
	/// </summary>
	public class ScanManBaseModel
	{
		/// <summary>
		/// Starts fi_naam as an empty string instead of null and fo_id at -100. The fields map,
		/// basisnaam and fi_id stay null until set.
		/// </summary>
		public ScanManBaseModel()
		{
			this.fi_naam = "";
			this.fo_id = -100;
		}

		public string fi_naam {get; set;}
		public string map {get; set;}
		public string basisnaam {get; set;}
		public int? fi_id {get; set;}
		public int fo_id {get; set;}
	}

	public class ScanManUzkModel : ScanManBaseModel
	{
		private string _naam;
		/// <summary>
		/// Writing naam also overwrites basisnaam. Writing basisnaam afterwards does not change
		/// naam, so the two only match while the last write went through this setter.
		/// </summary>
		public string naam
		{
			get { return this._naam; }
			set 
			{
				this._naam = value;
				this.basisnaam = value;
			}
		}
		public int uk_id {get; set;}
		public string uk_persnr {get; set;}
		public bool actief {get; set;}
	}

	public class ScanManKlantModel : ScanManBaseModel
	{
		private string _kl_naam;
		public string kl_naam
		{
			get { return this._kl_naam; }
			set 
			{
				this._kl_naam = value;
				// Copies from the backing field just after it was assigned, so the result equals
				// copying value as the other subclasses do.
				this.basisnaam = this._kl_naam; 
			}
		}
		public int kl_id {get; set;}
		public string kl_debnr {get; set;}
	}

	public class ScanManAutoModel : ScanManBaseModel
	{
		public int au_id {get; set;}

		private string _au_kenteken;
		public string au_kenteken
		{
			get { return this._au_kenteken; }
			set 
			{
				this._au_kenteken = value;
				this.basisnaam = value;
			}
		}

		public string au_autonr {get; set;}
		public string au_type {get; set;}
	}

	public class ScanManAccomModel : ScanManBaseModel
	{
		public int ac_id {get; set;}

		private string _ac_naam;
		public string ac_naam
		{
			get { return this._ac_naam; }
			set
			{
				this._ac_naam = value;
				this.basisnaam = value;
			}
		}

		public string ac_plaats {get; set;}
	}

	public class ScanManUitleenModel : ScanManBaseModel
	{
		public int ui_id {get; set;}

		private string _ui_naam;
		public string ui_naam
		{
			get { return this._ui_naam; }
			set
			{
				this._ui_naam = value;
				this.basisnaam = value;
			}
		}

		public string ui_plaats {get; set;}
	}

	public class ScanManBemiddelModel : ScanManBaseModel
	{
		public int bm_id {get; set;}

		private string _bm_naam;
		public string bm_naam
		{
			get { return this._bm_naam; }
			set
			{
				this._bm_naam = value;
				this.basisnaam = value;
			}
		}

		public string bm_plaats {get; set;}
	}

	public class ScanManGoedModel : ScanManBaseModel
	{
		public int gd_id {get; set;}

		private string _gd_oms;
		public string gd_oms
		{
			get { return this._gd_oms; }
			set 
			{
				this._gd_oms = value;
				this.basisnaam = value;
			}
		}

		public string gd_code {get; set;}
		public string gs_oms {get; set;}
	}

	/// <summary>
	/// Carries only an id and the name-like ca_oms, whose setter keeps basisnaam in step.
	/// </summary>
	public class ScanManCaoModel : ScanManBaseModel
	{
		public int ca_id {get; set;}

		private string _ca_oms;
		public string ca_oms
		{
			get { return this._ca_oms; }
			set 
			{
				this._ca_oms = value;
				this.basisnaam = value;
			}
		}
	}

	/// <summary>
	/// Here the name-like property is oms; setting it refreshes basisnaam like the other
	/// subclasses.
	/// </summary>
	public class ScanManFiliaalModel : ScanManBaseModel
	{
		public int filiaal_id {get; set;}

		private string _oms;
		public string oms
		{
			get { return this._oms; }
			set 
			{
				this._oms = value;
				this.basisnaam = value;
			}
		}
	}

	/// <summary>
	/// Describes one file on its own, not tied to the record models. Folder, bare name and
	/// extension are stored apart and joined only by the methods below.
	/// </summary>
	public class ScanManSourceFileModel
	{
		public string filenameWithoutExtension {get; set;}
		public string extension {get; set;}
		public string overrulingTargetFileName {get; set;}
		public string path {get; set;}
		public DateTime dt {get; set;}
		public long size {get; set;}
		public DocTypeInfo docTypeInfo {get; set;}

		/// <summary>
		/// Adds a backslash only when path lacks one. For example, path "in", name "a", extension
		/// "pdf" gives "in\a.pdf", and path "in\" gives the same. It reads path and extension
		/// directly, so a null in either throws here, unlike in GetSourceFileName.
		/// </summary>
		public string GetSourceFileNameFull()
		{
			System.Text.StringBuilder b = new System.Text.StringBuilder(this.path);
			if (!this.path.EndsWith("\\"))
			{
				b.Append("\\");
			}
			b.Append(this.filenameWithoutExtension);
			if (this.extension.Length > 0)
			{
				b.Append(".").Append(this.extension);
			}
			return b.ToString();
		}

		/// <summary>
		/// Skips the dot when extension is null, empty or whitespace. Name "a" with extension "pdf"
		/// gives "a.pdf"; with a null extension it gives "a". A null bare name appends nothing.
		/// </summary>
		public string GetSourceFileName()
		{
			System.Text.StringBuilder b = new System.Text.StringBuilder();
			b.Append(this.filenameWithoutExtension);
			if (!String.IsNullOrWhiteSpace(this.extension))
			{
				b.Append(".").Append(this.extension);
			}
			return b.ToString();
		}

		/// <summary>
		/// The override is returned as is, with nothing added. It must therefore be a complete file
		/// name including any extension.
		/// </summary>
		public string GetTargetFileName()
		{
			if (String.IsNullOrWhiteSpace(this.overrulingTargetFileName))
			{
				return this.GetSourceFileName();
			}
			return this.overrulingTargetFileName;
		}
	}
}
