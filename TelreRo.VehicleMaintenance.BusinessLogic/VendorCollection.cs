using System;
using System.Data;
using TelreRo.VehicleMaintenance.DataAccess;

namespace TelreRo.VehicleMaintenance.BusinessLogic
{
	/// <summary>
	/// A collection of Vendor objects
	/// </summary>
	public class VendorCollection : TelreRo.Common.SortableCollectionBase, IDisposable
{
	/// <summary>
	/// Event fired when a vendor is removed from the collection
	/// </summary>
	public event System.EventHandler VendorRemoved;
		
	/// <summary>
	/// Event fired when a vendor is added to the collection
	/// </summary>
	public event System.EventHandler VendorAdded;
		
	/// <summary>
	/// Event fired when a vendor is updated in the collection
	/// </summary>
	public event System.EventHandler VendorUpdated;

	private TelreRo.VehicleMaintenance.DataAccess.VendorDataSet vendordataset;
	
	/// <summary>
	/// Constructs a VendorCollection instance
	/// </summary>
	/// <param name="fillCollection">determines whether or not the underlying datatable is used to populate the collection</param>
	public VendorCollection(bool fillCollection)
	{
		// Set before any Add so the sortable base knows the item type.
		base.SortObjectType = typeof(Vendor);
		// When false, the collection starts empty and holds no data set, so Dispose has nothing to
		// release.
		if(fillCollection)
		{
			vendordataset = new VendorDataSet();
			foreach(DataRow row in vendordataset.Tables[0].Rows)
			{
				// No handler can be attached during construction, so this initial load raises no
				// VendorAdded events.
				Add(new Vendor(row));
			}
		}
	}
		
	/// <summary>
	/// Constructs a VendorCollection instance
	/// </summary>
	/// <param name="part">The part containing the vendors</param>
	public VendorCollection(Part part)
	{
		base.SortObjectType = typeof(Vendor);
		// Loads only the vendors linked to this part. An unsaved part has PartId 0, and a null
		// part throws here.
		vendordataset = new VendorDataSet(part.PartId, "PARTID");
		foreach(DataRow row in vendordataset.Tables[0].Rows)
		{
			Add(new Vendor(row));
		}
	}
	#region Callback functions
	/// <summary>
	/// SetComplete callback
	/// </summary>
	/// <param name="index">index of the SetComplete value</param>
	/// <param name="oldValue">old value of index</param>
	/// <param name="newValue">newly added value</param>
	protected override void OnSetComplete(int index, object oldValue, object newValue)
	{
		if(VendorUpdated != null)
		{
			// The sender is the new vendor and the event args are null, so handlers must not read
			// them.
			VendorUpdated(newValue, null);
		}
		base.OnSetComplete (index, oldValue, newValue);
	}
	
	/// <summary>
	/// InsertComplete callback
	/// </summary>
	/// <param name="index">index of insertion</param>
	/// <param name="value">inserted value</param>
	protected override void OnInsertComplete(int index, object value)
	{
		// Runs after the vendor is in the list, so handlers already see it there. Clear does not
		// pass through these callbacks and raises no events.
		if(VendorAdded != null)
		{
			VendorAdded(value, null);
		}
		base.OnInsertComplete (index, value);
	}
		
	/// <summary>
	/// Remove callback
	/// </summary>
	/// <param name="index">index of removal</param>
	/// <param name="value">value</param>
	protected override void OnRemove(int index, object value)
	{
		// OnRemove runs before the vendor leaves the list, so handlers still find it in the
		// collection.
		if(VendorRemoved != null)
		{
			VendorRemoved(value, null);
		}
		base.OnRemove (index, value);
	}
	#endregion

	#region Collection methods
	/// <summary>
	/// Returns the vendor at the selected index, or null if the index is out of range
	/// </summary>
	public Vendor this[int index]
	{
		get
		{
			// Out-of-range reads return null rather than throw. The setter still throws for a bad
			// index, and it raises VendorUpdated.
			if(List.Count > index && index >= 0)
			{
				return (Vendor)List[index];
			}
			return null;
		}
		set
		{
			List[index] = value;
		}
	}
		
	/// <summary>
	/// Inserts a vendor at a specified index
	/// </summary>
	/// <param name="index">The index to insert the vendor in</param>
	/// <param name="value">The vendor to insert</param>
	public void Insert(int index, Vendor value)
	{
		List.Insert(index, value);
	}
		
	/// <summary>
	/// Removes the first occurance of the vendor from the collection
	/// </summary>
	public void Remove(Vendor value)
	{
		// Matches by Vendor equality. It throws ArgumentException if no match is found.
		List.Remove(value);
	}
		
	/// <summary>
	/// Determines whether the collection contains the vendor
	/// </summary>
	public bool Contains(Vendor value)
	{
		return List.Contains(value);
	}
		
	/// <summary>
	/// Returns the zero-based index of the vendor within the collection
	/// </summary>
	public int IndexOf(Vendor value)
	{
		return List.IndexOf(value);
	}
		
	/// <summary>
	/// Adds a vendor to the collection
	/// </summary>
	public int Add(Vendor value)
	{
		return List.Add(value);
	}
		
	/// <summary>
	/// Copies the collection to array
	/// </summary>
	public void CopyTo(Vendor[] array, int index)
	{
		((System.Collections.ICollection)(this)).CopyTo(array, index);
	}
	#endregion
		/// <summary>
		/// Disposes the data set
		/// </summary>
	public void Dispose()
	{
		Dispose(true);
		GC.SuppressFinalize(this);
	}

	/// <summary>
	/// Protected safe-dispose function
	/// </summary>
	protected virtual void Dispose(bool disposing)
	{
		if(disposing && vendordataset != null)
		{
			vendordataset.Dispose();
		}
	}
}
}
