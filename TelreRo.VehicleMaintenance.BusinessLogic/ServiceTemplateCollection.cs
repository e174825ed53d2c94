namespace TelreRo.VehicleMaintenance.BusinessLogic
{
  using System;
  using System.Collections;

  using TelreRo.VehicleMaintenance.DataAccess;

  /// <summary>
  /// Contains a collection of ServiceTemplate objects.
  /// </summary>
  public class ServiceTemplateCollection : CollectionBase, IDisposable
  {
    /// <summary>
    /// Container for service templates represented by ServiceTemplateDataSet DataSet.
    /// </summary>
    private ServiceTemplateDataSet servicetemplatedataset;

    // SERVICE TEMPLATE EVENTS
    /// <summary>
    /// Event that is raised when service template is removed.
    /// </summary>
    public event EventHandler ServiceTemplateRemoved;
    /// <summary>
    /// Event that is raised when service template is added.
    /// </summary>
    public event EventHandler ServiceTemplateAdded;
    /// <summary>
    /// Event that is raised when service template is updated.
    /// </summary>
    public event EventHandler ServiceTemplateUpdated;
    /// <summary>
    /// Event that is raised when all service templates are removed.
    /// </summary>
    public event EventHandler ServiceTemplatesCleared;

    /// <summary>
    /// Initializes a new instance of the ServiceTemplateCollection class using ServiceTemplateDataSet as data.
    /// </summary>
    /// <param name="fillCollection">
    /// Indicates whether collection should be filled with all service templates or left blank.
    /// </param>
    public ServiceTemplateCollection(bool fillCollection)
    {
      // With false the dataset stays null, which Dispose allows for.
      if (fillCollection) {
        this.servicetemplatedataset = new ServiceTemplateDataSet();

        // The constructor has not returned yet, so no handler can be attached and these Adds raise
        // no ServiceTemplateAdded events.
        foreach (System.Data.DataRow servicetemplatedr in this.servicetemplatedataset.Tables[0].Rows) {
          this.Add(new ServiceTemplate(servicetemplatedr));
        }
      }
    }

    /// <summary>
    /// Initializes a new instance of the ServiceTemplateCollection class
    /// using ServiceTemplateDataSet DataSet as data.
    /// </summary>
    /// <param name="serviceTemplateId">Identifier to create ServiceTemplate collection from.</param>
    public ServiceTemplateCollection(int serviceTemplateId)
    {
      this.servicetemplatedataset = new ServiceTemplateDataSet();

      // A filter that matches no row yields an empty array and an empty collection.
      System.Data.DataRow[] servicetemplatedrs =
        this.servicetemplatedataset.Tables[0].Select("ServiceTemplateId = " + serviceTemplateId);

      foreach (System.Data.DataRow servicetemplatedr in servicetemplatedrs) {
        this.Add(new ServiceTemplate(servicetemplatedr));
      }
    }

    /// <summary>
    /// Initializes a new instance of the ServiceTemplateCollection class
    /// using ServiceTemplateDataSet DataSet as data.
    /// </summary>
    /// <param name="vendor">Vendor to create collection of service templates for.</param>
    public ServiceTemplateCollection(Vendor vendor)
    {
      if (vendor == null) {
        throw new ArgumentNullException("vendor");
      }

      this.servicetemplatedataset = new ServiceTemplateDataSet();

      System.Data.DataRow[] servicetemplatedrs =
        this.servicetemplatedataset.Tables[0].Select("Vendor_ID = " + vendor.VendorId);

      foreach (System.Data.DataRow servicetemplatedr in servicetemplatedrs) {
        this.Add(new ServiceTemplate(servicetemplatedr));
      }
    }

    /// <summary>
    /// Creates and initializes ServiceTemplateDataSet for fill collection method.
    /// </summary>
    public void FillCollection()
    {
      // Rows are appended to whatever the collection already holds. Attached handlers get one
      // ServiceTemplateAdded event per row.
      this.servicetemplatedataset = new ServiceTemplateDataSet();

      foreach (System.Data.DataRow servicetemplatedr in this.servicetemplatedataset.Tables[0].Rows) {
        this.Add(new ServiceTemplate(servicetemplatedr));
      }
    }

    /// <summary>
    /// Raises service template updated event.
    /// </summary>
    /// <param name="index">Index of the item within collection.</param>
    /// <param name="oldValue">Old value associated with inedx.</param>
    /// <param name="newValue">New value associated with index.</param>
    protected override void OnSetComplete(int index, object oldValue, object newValue)
    {
      if (this.ServiceTemplateUpdated != null) {
        // The sender is the new item and the event args are null. Handlers cast the sender to
        // ServiceTemplate.
        this.ServiceTemplateUpdated(newValue, null);
      }

      base.OnSetComplete(index, oldValue, newValue);
    }

    /// <summary>
    /// Raises service template added event.
    /// </summary>
    /// <param name="index">Index of the item within collection.</param>
    /// <param name="value">Value associated with collection item element.</param>
    protected override void OnInsertComplete(int index, object value)
    {
      if (this.ServiceTemplateAdded != null) {
        this.ServiceTemplateAdded(value, null);
      }

      base.OnInsertComplete(index, value);
    }

    /// <summary>
    /// Raises service template removed event.
    /// </summary>
    /// <param name="index">Index of the item within collection.</param>
    /// <param name="value">Value of the removed item.</param>
    protected override void OnRemove(int index, object value)
    {
      // CollectionBase calls this before the item leaves the list, so handlers still find it
      // there. A value that is not in the list makes List.Remove throw ArgumentException, and no
      // event is raised.
      if (this.ServiceTemplateRemoved != null) {
        this.ServiceTemplateRemoved(value, null);
      }

      base.OnRemove(index, value);
    }

    /// <summary>
    /// Raises service templates cleared event.
    /// </summary>
    protected override void OnClear()
    {
      // Runs before the list is emptied and raises no per-item ServiceTemplateRemoved events.
      // Handlers get a null sender, so they must not read one.
      if (this.ServiceTemplatesCleared != null) {
        this.ServiceTemplatesCleared(null, null);
      }

      base.OnClear();
    }

    /// <summary>
    /// Gets or sets ServiceTemplate object at specified index.
    /// </summary>
    public ServiceTemplate this[int index] {
      get {
        // An out-of-range read returns null instead of throwing. The setter does not check and
        // throws ArgumentOutOfRangeException.
        if (this.List.Count > index && index >= 0) {
          return (ServiceTemplate)this.List[index];
        } else {
          return null;
        }
      }

      set {
        this.List[index] = value;
      }
    }

    /// <summary>
    /// Inserts value specified at index into collection.
    /// </summary>
    /// <param name="index">Index at which to store value.</param>
    /// <param name="value">ServiceTemplate to store into collection.</param>
    public void Insert(int index, ServiceTemplate value)
    {
      this.List.Insert(index, value);
    }

    /// <summary>
    /// Removes ServiceTemplate object from collection.
    /// </summary>
    /// <param name="value">ServiceTemplate to remove.</param>
    public void Remove(ServiceTemplate value)
    {
      this.List.Remove(value);
    }

    /// <summary>
    /// Checks to see if the collection contains a value.
    /// </summary>
    /// <param name="value">Value to check for.</param>
    /// <returns>True if contained value was found, false otherwise.</returns>
    public bool Contains(ServiceTemplate value)
    {
      return this.List.Contains(value);
    }

    /// <summary>
    /// Gets the index value of the service template passed as parameter.
    /// </summary>
    /// <param name="value">ServiceTemplate to retrieve index by.</param>
    /// <returns>Index of ServiceTemplate object.</returns>
    public int IndexOf(ServiceTemplate value)
    {
      return this.List.IndexOf(value);
    }

    /// <summary>
    /// Adds ServiceTemplate object to collection.
    /// </summary>
    /// <param name="value">ServiceTemplate to add.</param>
    /// <returns>The zero-based index where the value has been added.</returns>
    public int Add(ServiceTemplate value)
    {
      return this.List.Add(value);
    }

    /// <summary>
    /// Copy the collection to a one-dimensional Array instance beginning at the specified index.
    /// </summary>
    /// <param name="array">The array to copy the collection to.</param>
    /// <param name="index">The index to begin with.</param>
    public void CopyTo(ServiceTemplate[] array, int index)
    {
      ((ICollection)this).CopyTo(array, index);
    }

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    public void Dispose()
    {
      this.Dispose(true);
      GC.SuppressFinalize(this);
    }

    /// <summary>
    /// Dispose disposable resources with the option to free other resources.
    /// </summary>
    /// <param name="disposing">A value indicating whether to free other resources.</param>
    protected virtual void Dispose(bool disposing)
    {
      // Only the dataset is released. The items stay as they are.
      if (disposing && this.servicetemplatedataset != null) {
        this.servicetemplatedataset.Dispose();
      }
    }
  }
}
