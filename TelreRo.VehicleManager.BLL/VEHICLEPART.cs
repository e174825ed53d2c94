/*
 * Maintains the rows that link parts to vehicles. Static methods load the row matching both
 * PART_ID and VEHICLE_ID, then delete it or add one if it is absent, and raise static events after
 * the save. Both methods build a fresh instance, so no caller's loaded rows are touched.
 */
using System;
using MyGeneration.dOOdads;

namespace TelreRo.VehicleManager.BLL
{
	public class VEHICLEPART : TelreRo.VehicleManager.DAL._VEHICLEPART
	{
        #region Constructors

		public VEHICLEPART()
		{
			ConnectionString = TelreRo.VehicleMaintenance.DataAccess.VehicleMaintenanceDataAccessBase.ConnectionString;
		}
		#endregion

        #region Events
        public static event System.EventHandler PartLinkedToVehicle;
        public static event System.EventHandler PartUnlinkedFromVehicle;

        #endregion

        #region Public Methods

        public static void UnlinkPartFromVehicle(int PartID, int VehicleID)
        {
            VEHICLEPART vp = new VEHICLEPART();
            vp.Where.PART_ID.Value = PartID;
            vp.Where.PART_ID.Operator = WhereParameter.Operand.Equal;
            // The And conjunction on both parameters means a row must match the part and the
            // vehicle together.
            vp.Where.PART_ID.Conjuction = WhereParameter.Conj.And;

            vp.Where.VEHICLE_ID.Value = VehicleID;
            vp.Where.VEHICLE_ID.Operator = WhereParameter.Operand.Equal;
            vp.Where.VEHICLE_ID.Conjuction = WhereParameter.Conj.And;

            vp.Query.Load();

            if (vp.RowCount > 0)
            {
                // Captured before MarkAsDeleted, since a deleted row's current values cannot be
                // read; handlers receive this boxed vehicle ID as sender.
                object vehicleID = vp.VEHICLE_ID;
                vp.MarkAsDeleted();
                vp.Save();
                if (PartUnlinkedFromVehicle != null)
                    PartUnlinkedFromVehicle(vehicleID, null);
            }
        }

        public static void LinkPartToVehicle(int PartID, int VehicleID)
        {
            VEHICLEPART vp = new VEHICLEPART();
            vp.Where.PART_ID.Value = PartID;
            vp.Where.PART_ID.Operator = WhereParameter.Operand.Equal;
            vp.Where.PART_ID.Conjuction = WhereParameter.Conj.And;

            vp.Where.VEHICLE_ID.Value = VehicleID;
            vp.Where.VEHICLE_ID.Operator = WhereParameter.Operand.Equal;
            vp.Where.VEHICLE_ID.Conjuction = WhereParameter.Conj.And;

            vp.Query.Load();

            // Adds a row only when no link exists, so calling twice with the same pair creates one
            // row and raises PartLinkedToVehicle once. Handlers receive the saved VEHICLEPART as
            // sender.
            if (vp.RowCount == 0)
            {
                vp.AddNew();
                vp.PART_ID = PartID;
                vp.VEHICLE_ID = VehicleID;
                vp.Save();
                if (PartLinkedToVehicle != null)
                    PartLinkedToVehicle(vp, null);
            }
        }
        #endregion
    }
}
