/*
 * Reads and writes one unit row through typed properties and finds an existing unit by type and
 * description. RefreshDefaultUnits fills the static default caches from the unit collections for
 * Volume and Odometer. SetAsDefault stores a new default and updates the matching cache.
 */
using System;
using System.Data;
using System.Globalization;
using TelreRo.VehicleMaintenance.DataAccess;

namespace TelreRo.VehicleMaintenance.BusinessLogic
{
	/// <summary>
	/// Wraps one unit row. The default volume and odometer units are cached statically and are
	/// loaded from the data store on first use.
	/// </summary>
	public class UnitOfMeasure : IDisposable
	{
		private UnitOfMeasureDataSet unitofmeasuredataset;
		private static UnitOfMeasure defaultvolumeunit;
		private static UnitOfMeasure defaultodometerunit;
		private DataRow unitofmeasuredatarow;

		public UnitOfMeasure()
		{
			this.unitofmeasuredataset = new UnitOfMeasureDataSet();
			this.unitofmeasuredatarow = this.unitofmeasuredataset.Tables[0].NewRow();
		}

		public UnitOfMeasure(string unitType, string unitDescription)
		{
			this.unitofmeasuredataset = new UnitOfMeasureDataSet(unitType);
			// Quotes in the values are doubled for the filter syntax; when no row matches,
			// unitrow[0] throws.
			DataRow[] unitrow = this.unitofmeasuredataset.Tables[0].Select("Type = '" + EscapeFilterValue(unitType) + "' AND Description = '" + EscapeFilterValue(unitDescription) + "'");
			this.unitofmeasuredatarow = unitrow[0];
		}

		/// <summary>
		/// Doubles each single quote, so it's becomes it''s inside a quoted filter literal; null is
		/// returned unchanged and concatenates as nothing.
		/// </summary>
		private static string EscapeFilterValue(string value)
		{
			if (value == null)
				return value;
			return value.Replace("'", "''");
		}

		public int UnitId
		{
			get 
			{
				// A null or blank id reads as 0.
				if (this.unitofmeasuredatarow["UnitId"].ToString().Length > 0)
					return Convert.ToInt32(this.unitofmeasuredatarow["UnitId"].ToString(),CultureInfo.CurrentCulture);
				else 
					return 0;
			}
			set {this.unitofmeasuredatarow["UnitId"] = value;}
		}

		public string UnitType
		{
			get{return this.unitofmeasuredatarow["Type"].ToString();}
			set{this.unitofmeasuredatarow["Type"] = value;}
		}

		public string Description
		{
			get {return this.unitofmeasuredatarow["Description"].ToString();}
			set{this.unitofmeasuredatarow["Description"] = value;}
		}

		public  bool Default
		{
			get
			{
				// Only the text 1 counts as default; the setter writes 1 or 0.
				if (this.unitofmeasuredatarow["Default"].ToString() == "1")
					return true;
				else
					return false;
			}
			set
			{
				if (value)
					this.unitofmeasuredatarow["Default"] = 1;
				else
					this.unitofmeasuredatarow["Default"] = 0;
			}
		}

		public string Symbol
		{
			get{return this.unitofmeasuredatarow["Symbol"].ToString();}
			set{this.unitofmeasuredatarow["Symbol"] = value;}
		}

		public string DisplayValue
		{
			get {return this.Description + " (" + this.Symbol + ")";}
		}

		public DataRow ToDataRow()
		{
			return this.unitofmeasuredatarow;
		}

		/// <summary>
		/// If several units of a type are marked default, the last one wins; if none is, the cache
		/// keeps its previous value, which may stay null.
		/// </summary>
		public static void RefreshDefaultUnits()
		{
			UnitOfMeasureCollection units = new UnitOfMeasureCollection("Volume");
			foreach (UnitOfMeasure u in units)
			{
				if (u.Default)
				{
					defaultvolumeunit = u;
				}
			}
			units = new UnitOfMeasureCollection("Odometer");
			foreach (UnitOfMeasure u in units)
			{
				if (u.Default)
				{
					defaultodometerunit = u;
				}
			}
		}

		public static UnitOfMeasure DefaultVolumeUnit
		{
			get
			{
				// A null cache triggers a reload on each read until a default exists.
				if (defaultvolumeunit == null)
				{
					RefreshDefaultUnits();
				}
				 return defaultvolumeunit;
			}
		}
		public static UnitOfMeasure DefaultOdometerUnit
		{
			get
			{
				if (defaultodometerunit == null)
				{
					RefreshDefaultUnits();
				}
				return defaultodometerunit;
			}
		}
		public void SetAsDefault()
		{
			UnitOfMeasureDataSet unitofmeasuredataset = new UnitOfMeasureDataSet(this.UnitType);
			// The default is stored by type and description; only Volume and Odometer units update
			// a cache, and other types are only stored.
			UnitOfMeasureDataSet.SetDefaultUnitValue(this.UnitType,this.Description);
			switch(this.UnitType)
			{
				case "Volume":
					defaultvolumeunit = this;
					break;
				case "Odometer":
					defaultodometerunit = this;
					break;
			}
		}

		public override bool Equals(object obj)
		{ 
			try
			{
				// Null and objects of another type give false; equality rests on UnitId alone.
				UnitOfMeasure other = (UnitOfMeasure)obj;
				if (obj == null)
					return false;
				return (this.UnitId.Equals(other.UnitId));
			}
			catch (InvalidCastException)
			{
				  return false;
			}
		}
		
		public override string ToString()
		{
			return this.Description;
		}

		public override int GetHashCode()
		{
			return this.UnitId.GetHashCode();
		}
		
		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		protected virtual void Dispose(bool disposing)
		{
			// Both constructors create a data set, so it is not null here; the finalizer passes
			// false and releases nothing.
			if (disposing)
			{
				this.unitofmeasuredataset.Dispose();
			}
		}

		~UnitOfMeasure()
		{
			Dispose(false);
		}

	}
}
