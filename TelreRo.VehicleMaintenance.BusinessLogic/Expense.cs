namespace TelreRo.VehicleMaintenance.BusinessLogic
{
  using System;
  using System.Data;
  using System.Globalization;

  using TelreRo.VehicleMaintenance.DataAccess;

  /// <summary>
  /// Represents single expense object.
  /// </summary>
  public class Expense : IDisposable
  {
    /// <summary>
    /// Representation of expense database table.
    /// </summary>
    private ExpenseDataSet expensedataset;

    /// <summary>
    /// Data row holding the expense values.
    /// </summary>
    private DataRow expensedatarow;

    // PART QUANTITY EVENT
    /// <summary>
    /// Event that is triggered when part quantity is updated.
    /// </summary>
    public event EventHandler PartQuantityUpdated;

    /// <summary>
    /// Stores the original value of the quantity that is about to be updated.
    /// </summary>
    private int originalQuantity;

    /// <summary>
    /// Initializes a new instance of the Expense class.
    /// </summary>
    public Expense()
    {
      this.expensedataset = new ExpenseDataSet();
      this.expensedatarow = this.expensedataset.Tables[0].NewRow();
    }

    /// <summary>
    /// Initializes a new instance of the Expense class from expense identifier.
    /// </summary>
    /// <param name="expenseId">Expense Identifier to create expense from.</param>
    public Expense(int expenseId)
    {
      this.expensedataset = new ExpenseDataSet(expenseId, "EXPENSEID");
      this.expensedatarow = this.expensedataset.Tables[0].Rows[0];
      // The constructors that take a stored row record its quantity, so Update takes only the
      // difference out of stock; a new expense starts from 0.
      this.originalQuantity = Convert.ToInt32(this.expensedataset.Tables[0].Rows[0]["Quantity"]);
    }

    /// <summary>
    /// Initializes a new instance of the Expense class from Vehicle.
    /// </summary>
    /// <param name="vehicle">Vehicle to create expense from.</param>
    public Expense(Vehicle vehicle)
    {
      if (vehicle == null) {
        throw new ArgumentNullException("vehicle", "Cannot create expense from null vehicle.");
      }

      this.expensedataset = new ExpenseDataSet(vehicle.VEHICLEID, "VEHICLEID");
      // Only the first row for the vehicle is used. Having none throws IndexOutOfRangeException.
      this.expensedatarow = this.expensedataset.Tables[0].Rows[0];
      this.originalQuantity = this.expensedatarow.IsNull("Quantity") ? 0 : Convert.ToInt32(this.expensedatarow["Quantity"]);
    }

    /// <summary>
    /// Initializes a new instance of the Expense class from ExpenseDataSet data row.
    /// </summary>
    /// <param name="expenseDataRow">Data row to create expense from.</param>
    public Expense(DataRow expenseDataRow)
    {
      // No dataset is held here. Dispose skips the null.
      this.expensedatarow = expenseDataRow;
      this.originalQuantity = expenseDataRow.IsNull("Quantity") ? 0 : Convert.ToInt32(expenseDataRow["Quantity"]);
    }

    /// <summary>
    /// Finalizes an instance of the Expense class.
    /// </summary>
    ~Expense()
    {
      this.Dispose(false);
    }

    /// <summary>
    /// Gets or sets ExpenseId value.
    /// </summary>
    public int ExpenseId {
      get {
        if (this.expensedatarow["ExpenseId"].ToString().Length > 0) {
          return Convert.ToInt32(this.expensedatarow["ExpenseId"].ToString(), CultureInfo.CurrentCulture);
        }

        return 0;
      }

      set {
        this.expensedatarow["ExpenseId"] = value;
      }
    }

    /// <summary>
    /// Gets or sets ServiceId value.
    /// </summary>
    public int ServiceId {
      get {
        return Convert.ToInt32(this.expensedatarow["Service_Id"].ToString(), CultureInfo.CurrentCulture);
      }

      set {
        this.expensedatarow["Service_Id"] = value;
      }
    }

    /// <summary>
    /// Gets or sets PartId value.
    /// </summary>
    public int PartId {
      get {
        if (this.expensedatarow["Part_Id"].ToString().Length > 0) {
          return Convert.ToInt32(this.expensedatarow["Part_Id"].ToString(), CultureInfo.CurrentCulture);
        } else {
          return 0;
        }
      }

      set {
        this.expensedatarow["Part_Id"] = value;
      }
    }

    /// <summary>
    /// Gets or sets ExpenseType value.
    /// </summary>
    public ExpenseType ExpenseType {
      get {
        // An empty or unknown value reads as Parts, so it counts in LineItemTotal and in the stock
        // adjustment in Update.
        switch (this.expensedatarow["ExpenseType"].ToString()) {
          case "Materials":
            return ExpenseType.Materials;
          case "Labor":
            return ExpenseType.Labor;
          case "Parts":
            return ExpenseType.Parts;
          case "Tax":
            return ExpenseType.Tax;
          default:
            return ExpenseType.Parts;
        }
      }

      set {
        this.expensedatarow["ExpenseType"] = value;
      }
    }

    /// <summary>
    /// Gets or sets Description value.
    /// </summary>
    public string Description {
      get {
        return this.expensedatarow["Description"].ToString();
      }

      set {
        this.expensedatarow["Description"] = value;
      }
    }

    /// <summary>
    /// Gets or sets unit of measure.
    /// </summary>
    public UnitOfMeasureType UnitOfMeasure {
      get {
        switch (this.expensedatarow["UnitOfMeasure"].ToString()) {
          case "Each":
            return UnitOfMeasureType.Each;
          case "Gallons":
            return UnitOfMeasureType.Gallons;
          case "Hours":
            return UnitOfMeasureType.Hours;
          case "Liters":
            return UnitOfMeasureType.Liters;
          case "Quarts":
            return UnitOfMeasureType.Quarts;
          default:
            return UnitOfMeasureType.Each;
        }
      }

      set {
        // The enum name is stored so that the getter's string cases match it on the next read.
        this.expensedatarow["UnitOfMeasure"] = value.ToString();
      }
    }

    /// <summary>
    /// Gets or sets amount.
    /// </summary>
    public double Amount {
      get {
        return Convert.ToDouble(this.expensedatarow["Amount"].ToString(), CultureInfo.CurrentCulture);
      }

      set {
        this.expensedatarow["Amount"] = value;
      }
    }

    /// <summary>
    /// Gets or sets quantity.
    /// </summary>
    public double Quantity {
      get {
        return Convert.ToDouble(this.expensedatarow["Quantity"].ToString(), CultureInfo.CurrentCulture);
      }

      set {
        this.expensedatarow["Quantity"] = value;
      }
    }

    /// <summary>
    /// Gets line item total (quantity times amount, or the amount alone for tax).
    /// </summary>
    public double LineItemTotal {
      get {
        // Tax is a flat amount. Quantity 3 at 4.5 totals 13.5, while a Tax amount of 2 stays 2.
        if (this.ExpenseType == ExpenseType.Tax) {
          return this.Amount;
        }

        return this.Quantity * this.Amount;
      }
    }

    /// <summary>
    /// Returns ExpenseDataSet data row associated with object.
    /// </summary>
    /// <returns>Data row.</returns>
    public DataRow ToDataRow()
    {
      return this.expensedatarow;
    }

    /// <summary>
    /// Updates expense.
    /// </summary>
    /// <returns>Number of updated rows.</returns>
    public int Update()
    {
      if (this.expensedataset == null) {
        this.expensedataset = new ExpenseDataSet();
        DataRow expensedatarownew = this.expensedataset.Tables[0].NewRow();

        foreach (DataColumn datacolumn in expensedatarownew.Table.Columns) {
          expensedatarownew[datacolumn.ColumnName] = this.expensedatarow[datacolumn.ColumnName];
        }
      }

      // Update Part if expense type is part
      if (this.ExpenseType == ExpenseType.Parts && this.originalQuantity != this.Quantity) {
        Part part = new Part(this.PartId);

        // A part with zero stock is never adjusted, not even when the quantity goes down.
        if (part.Quantity > 0) {
          // The difference is taken from the stock. With stock 10, original 2 and new 5 the stock
          // becomes 7. With new 1 it becomes 11. Convert.ToInt32 rounds half to even, so 2.5
          // becomes 2.
          int difference = Convert.ToInt32(this.Quantity) - this.originalQuantity;

          // Stock is floored at 0. With stock 3 and a difference of 5 the result is 0.
          if (part.Quantity - difference > 0) {
            part.Quantity = part.Quantity - difference;
          } else {
            part.Quantity = 0;
          }

          part.Update();

          // The sender is the saved Part, and the event is raised before the expense row is saved.
          if (this.PartQuantityUpdated != null) {
            this.PartQuantityUpdated(part, null);
          }
        }
        // The quantity saved now is the one a later save compares with.
        this.originalQuantity = Convert.ToInt32(this.Quantity);
      }

      // Return number of updated rows
      return ExpenseDataSet.Update(this.ToDataRow());
    }

    /// <summary>
    /// Removes expense from database.
    /// </summary>
    public void Remove()
    {
      ExpenseDataSet.Remove(this.ToDataRow());
    }

    /// <summary>
    /// Checks to see if two objects are identical.
    /// </summary>
    /// <param name="obj">Other object to compare to.</param>
    /// <returns>True if objects are same, false otherwise.</returns>
    public override bool Equals(object obj)
    {
      try {
        // A null obj returns false. Two unsaved expenses both have id 0 and compare equal.
        Expense expenseobj = (Expense)obj;

        if (expenseobj != null) {
          return this.ExpenseId.Equals(expenseobj.ExpenseId);
        }
      } catch (InvalidCastException) {
        return false;
      }

      return false;
    }

    /// <summary>
    /// Returns the hash code of this object.
    /// </summary>
    /// <returns>Hash code for this object.</returns>
    public override int GetHashCode()
    {
      return this.ExpenseId.GetHashCode();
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
      if (disposing && this.expensedataset != null) {
        this.expensedataset.Dispose();
      }
    }
  }
}
