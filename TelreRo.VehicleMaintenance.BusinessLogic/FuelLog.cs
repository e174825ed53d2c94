namespace TelreRo.VehicleMaintenance.BusinessLogic
{
  using System;
  using System.Data;
  using System.Globalization;

  using TelreRo.VehicleMaintenance.DataAccess;

  /// <summary>
  /// Represents single fuel log.
  /// </summary>
  public class FuelLog : IDisposable
  {
    /// <summary>
    /// Represents fuel log data from FuelLogDataSet.
    /// </summary>
    private static FuelLogDataSet fuellogdataset;

    /// <summary>
    /// Event that is raised when vehicle odometer is changed in fuel log.
    /// </summary>
    public static event EventHandler VehicleOdometerUpdated;

    /// <summary>
    /// Data row holding the fuel log values.
    /// </summary>
    private DataRow fuellogdatarow;

    /// <summary>
    /// Indicates if recalculation is in progress.
    /// </summary>
    private bool recalculating;

    /// <summary>
    /// Indicates the field which was last updated.
    /// </summary>
    private string lastodometerchangefield;

    /// <summary>
    /// Begin odometer value.
    /// </summary>
    private float beginodometer = float.NaN;

    /// <summary>
    /// Initializes a new instance of the FuelLog class.
    /// </summary>
    public FuelLog()
    {
      // The dataset is static and shared by every FuelLog. NewRow returns a row with the table's
      // schema that is not added to Rows.
      if (fuellogdataset == null) {
        fuellogdataset = new FuelLogDataSet();
      }

      this.fuellogdatarow = fuellogdataset.Tables[0].NewRow();
      // This caches the begin reading once, derived from the row when both End and Change are set,
      // else NaN.
      this.beginodometer = this.BeginOdometer;
    }

    /// <summary>
    /// Initializes a new instance of the FuelLog class from the fuel log identifier.
    /// </summary>
    /// <param name="fuelLogId">Fuel Log Identifier to create fuel log from.</param>
    public FuelLog(int fuelLogId)
    {
      // This replaces the shared dataset that other instances may read from.
      fuellogdataset = new FuelLogDataSet(fuelLogId, "FUELLOGID");
      // Throws IndexOutOfRangeException when no row matches the identifier.
      this.fuellogdatarow = fuellogdataset.Tables[0].Rows[0];
      this.beginodometer = this.BeginOdometer;
    }

    /// <summary>
    /// Initializes a new instance of the FuelLog class from the Vehicle identifier.
    /// </summary>
    /// <param name="vehicle">Vehicle to create fuel log from.</param>
    public FuelLog(Vehicle vehicle)
    {
      if (vehicle == null) {
        throw new ArgumentNullException("vehicle", "Cannot create fuel log from null vehicle.");
      }

      fuellogdataset = new FuelLogDataSet(vehicle.VEHICLEID, "VEHICLEID");
      this.fuellogdatarow = fuellogdataset.Tables[0].Rows[0];
      this.beginodometer = this.BeginOdometer;
    }

    /// <summary>
    /// Initializes a new instance of the FuelLog class from FuelLogDataSet data row.
    /// </summary>
    /// <param name="fuelLogDataRow">Data row to create fuel log from.</param>
    public FuelLog(DataRow fuelLogDataRow)
    {
      this.fuellogdatarow = fuelLogDataRow;
      this.beginodometer = this.BeginOdometer;
    }

    /// <summary>
    /// Finalizes an instance of the FuelLog class.
    /// </summary>
    ~FuelLog()
    {
      this.Dispose(false);
    }

    /// <summary>
    /// Gets or sets FuelLogId value.
    /// </summary>
    public int FuelLogId {
      get {
        // A DBNull field gives an empty string, so an unsaved log reports 0.
        if (fuellogdatarow["FuelLogId"].ToString().Length > 0) {
          return Convert.ToInt32(fuellogdatarow["FuelLogId"].ToString(), CultureInfo.CurrentCulture);
        } else {
          return 0;
        }
      }

      set {
        fuellogdatarow["FuelLogId"] = value;
      }
    }

    /// <summary>
    /// Gets or sets FillUpDate value.
    /// </summary>
    public DateTime FillupDate {
      get {
        string fillupdatetext = fuellogdatarow["FillUpDate"].ToString();

        if (fillupdatetext.Length > 0) {
          return Convert.ToDateTime(fillupdatetext, CultureInfo.CurrentCulture);
        } else {
          return DateTime.Today;
        }
      }

      set {
        fuellogdatarow["FillUpDate"] = value;
      }
    }

    /// <summary>
    /// Gets or sets OdometerChange value.
    /// </summary>
    public float OdometerChange {
      get {
        string odometerchangetext = fuellogdatarow["OdometerChange"].ToString();

        if (odometerchangetext.Length > 0) {
          return Convert.ToSingle(odometerchangetext, CultureInfo.CurrentCulture);
        } else {
          return float.NaN;
        }
      }

      set {
        // Comparing text forms keeps lastodometerchangefield from being set when the value is
        // unchanged.
        if (fuellogdatarow["OdometerChange"].ToString() != value.ToString(CultureInfo.CurrentCulture)) {
          this.lastodometerchangefield = "OdometerChange";
          fuellogdatarow["OdometerChange"] = value;
        }
      }
    }

    /// <summary>
    /// Gets or sets Volume value.
    /// </summary>
    public float Volume {
      get {
        if (fuellogdatarow["Volume"].ToString().Length > 0) {
          return Convert.ToSingle(fuellogdatarow["Volume"].ToString(), CultureInfo.CurrentCulture);
        } else {
          return float.NaN;
        }
      }

      set {
        fuellogdatarow["Volume"] = value;
      }
    }

    /// <summary>
    /// Gets or sets VolumeUnit value.
    /// </summary>
    public string VolumeUnit {
      get {
        return fuellogdatarow["VolumeUnit"].ToString();
      }

      set {
        fuellogdatarow["VolumeUnit"] = value;
      }
    }

    /// <summary>
    /// Gets or sets OdometerUnit value.
    /// </summary>
    public string OdometerUnit {
      get {
        return fuellogdatarow["OdometerUnit"].ToString();
      }

      set {
        fuellogdatarow["OdometerUnit"] = value;
      }
    }

    /// <summary>
    /// Gets or sets EndOdometer value.
    /// </summary>
    public float EndOdometer {
      get {
        string endodometertext = fuellogdatarow["EndOdometer"].ToString();

        if (endodometertext.Length > 0) {
          return Convert.ToSingle(endodometertext, CultureInfo.CurrentCulture);
        } else {
          return float.NaN;
        }
      }

      set {
        if (fuellogdatarow["EndOdometer"].ToString() != value.ToString(CultureInfo.CurrentCulture)) {
          this.lastodometerchangefield = "EndOdometer";
          fuellogdatarow["EndOdometer"] = value;
        }
      }
    }

    /// <summary>
    /// Gets or sets BeginOdometer value.
    /// </summary>
    public float BeginOdometer {
      get {
        // NaN > 0 is false, so a NaN, zero or negative stored value falls through to End minus
        // Change. For example, End 12500 and Change 300 give 12200.
        if (this.beginodometer > 0) {
          return this.beginodometer;
        }

        if (!float.IsNaN(this.EndOdometer) && !float.IsNaN(this.OdometerChange)) {
          return this.EndOdometer - this.OdometerChange;
        } else {
          return float.NaN;
        }
      }

      set {
        // The begin reading is held only in this field and never written to the row. The field is
        // marked as changed even when the value is the same.
        this.lastodometerchangefield = "BeginOdometer";
        this.beginodometer = value;
      }
    }

    /// <summary>
    /// Gets or sets PriceUnit value.
    /// </summary>
    public string PriceUnit {
      get {
        return fuellogdatarow["PriceUnit"].ToString();
      }

      set {
        fuellogdatarow["PriceUnit"] = value;
      }
    }

    /// <summary>
    /// Gets or sets total value.
    /// </summary>
    public float Total {
      get {
        string totaltext = fuellogdatarow["Total"].ToString();

        if (totaltext.Length > 0) {
          return Convert.ToSingle(totaltext, CultureInfo.CurrentCulture);
        } else {
          return float.NaN;
        }
      }

      set {
        if (fuellogdatarow["Total"].ToString() != value.ToString(CultureInfo.CurrentCulture)) {
          fuellogdatarow["Total"] = value;
        }
      }
    }

    /// <summary>
    /// Gets or sets ReimbursementFlag.
    /// </summary>
    public int ReimbursementFlag {
      get {
        // An empty field makes Convert.ToInt32 throw FormatException.
        return Convert.ToInt32(fuellogdatarow["ReimbursementFlag"].ToString(), CultureInfo.CurrentCulture);
      }

      set {
        fuellogdatarow["ReimbursementFlag"] = value;
      }
    }

    /// <summary>
    /// Gets or sets vehicle identifier.
    /// </summary>
    public int VehicleId {
      get {
        return Convert.ToInt32(fuellogdatarow["VEHICLE_ID"].ToString(), CultureInfo.CurrentCulture);
      }

      set {
        fuellogdatarow["VEHICLE_ID"] = value;
      }
    }

    /// <summary>
    /// Gets calculated fuel efficiency for fuel log.
    /// </summary>
    public decimal Efficiency {
      get {
        try {
          // The check uses the default units, not this row's VolumeUnit or OdometerUnit. Metric
          // gives litres per 100 km, so 40 L over 500 km is 8.0. Otherwise it is distance per
          // volume, so 300 over 10 is 30.0.
          if (UnitOfMeasure.DefaultOdometerUnit.Description == "Kilometers" &&
            UnitOfMeasure.DefaultVolumeUnit.Description == "Liters") {
            return Math.Round((Convert.ToDecimal(this.Volume / this.OdometerChange) * 100), 1);
          } else {
            return Math.Round(Convert.ToDecimal(this.OdometerChange / this.Volume), 1);
          }
        } catch {
          return 0;
        }
      }
    }

    /// <summary>
    /// Recalculates odometer change, begin odometer or end odometer fields.
    /// </summary>
    public void Recalculate()
    {
      if (!this.recalculating) {
        this.recalculating = true;

        // check if all odometers are known
        if (!float.IsNaN(this.BeginOdometer) && !float.IsNaN(this.EndOdometer) && !float.IsNaN(this.OdometerChange)) {
          // all available, check which on was last updated and recalculate that one
          // A begin derived from End minus Change stands: End 12500 and Change 300 keep End.
          float effectivebodometer = this.BeginOdometer;

          // A null or unknown last field matches no case and leaves all values unchanged. Begin
          // 12000 and End 12350 give a Change of 350.
          switch (this.lastodometerchangefield) {
            case "BeginOdometer":
            case "EndOdometer":
              this.OdometerChange = this.EndOdometer - effectivebodometer;
              break;
            case "OdometerChange":
              this.EndOdometer = effectivebodometer + this.OdometerChange;
              break;
          }

          this.recalculating = false;
          return;
        } else if (!float.IsNaN(this.BeginOdometer) && !float.IsNaN(this.EndOdometer)) {
          // missing odometer change field, recalculate it
          this.OdometerChange = this.EndOdometer - this.BeginOdometer;
          this.recalculating = false;
          return;
        } else if (!float.IsNaN(this.BeginOdometer) && !float.IsNaN(this.OdometerChange)) {
          // missing end odometer field, recalculate it
          this.EndOdometer = this.BeginOdometer + this.OdometerChange;
          this.recalculating = false;
          return;
        } else if (!float.IsNaN(this.EndOdometer) && !float.IsNaN(this.OdometerChange)) {
          this.recalculating = false;
          return;
        }

        this.recalculating = false;
      }
    }

    /// <summary>
    /// Returns FuelLogDataSet data row associated with object.
    /// </summary>
    /// <returns>Data row.</returns>
    public DataRow ToDataRow()
    {
      return this.fuellogdatarow;
    }

    /// <summary>
    /// Updates fuel log.
    /// </summary>
    /// <returns>Number of updated rows.</returns>
    public int Update()
    {
      // Runs before saving so the row holds values that agree with each other.
      this.Recalculate();

      // Add new data row to the table
      if (fuellogdataset == null) {
        fuellogdataset = new FuelLogDataSet();

        DataRow fuellogdatarownew = fuellogdataset.Tables[0].NewRow();

        foreach (DataColumn datacolumn in fuellogdatarownew.Table.Columns) {
          fuellogdatarownew[datacolumn.ColumnName] = this.fuellogdatarow[datacolumn.ColumnName];
        }
      }

      // Update vehicle odometer
      Vehicle vehicle = new Vehicle(this.VehicleId);
      // A NaN end reading compares false, so the vehicle reading only moves forward. The vehicle
      // is saved before the fuel log row.
      if (vehicle.ODOMETERREADING < this.EndOdometer) {
        vehicle.ODOMETERREADING = this.EndOdometer;
        vehicle.Update();

        if (VehicleOdometerUpdated != null) {
          VehicleOdometerUpdated(vehicle, null);
        }
      }

      // Return number of updated rows
      return FuelLogDataSet.Update(this.ToDataRow());
    }

    /// <summary>
    /// Removes fuel log from database.
    /// </summary>
    public void Remove()
    {
      FuelLogDataSet.Remove(this.ToDataRow());
    }

    /// <summary>
    /// Checks to see if two objects are identical.
    /// </summary>
    /// <param name="obj">Other object to compare to.</param>
    /// <returns>True if objects are same, false otherwise.</returns>
    public override bool Equals(object obj)
    {
      try {
        // A null obj gives a null cast and returns false. Two unsaved logs both have id 0 and
        // compare equal.
        FuelLog fuellobj = (FuelLog)obj;

        if (fuellobj != null) {
          return this.FuelLogId.Equals(fuellobj.FuelLogId);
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
      return this.FuelLogId.GetHashCode();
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
      // The static dataset is shared, so this affects every FuelLog reading from it.
      if (disposing && fuellogdataset != null) {
        fuellogdataset.Dispose();
      }
    }
  }
}
