/*
 * Holds the values of several pick lists in one table keyed by PickList_ID, with loaders for the
 * fuel brands, fuel grades and states/provinces lists. Saving requires write permission and then
 * raises the static change event for the list that the saved row belongs to. PickListItem wraps
 * one value's ID and text with ID-only equality.
 */
using System;
using System.Data;

namespace TelreRo.VehicleManager.BLL
{
	public class PickListValues : TelreRo.VehicleManager.DAL._PickListValues
	{
		public PickListValues()
		{
			ConnectionString = TelreRo.VehicleMaintenance.DataAccess.VehicleMaintenanceDataAccessBase.ConnectionString;
		}

        #region Base Methods
            public override void Save()
            {
                if (!DatabaseSecurity.CheckAuthorizationToModify())
                {
                    throw new AuthorizationFailedException("Cannot save Master Service Item record while logged in with read-only access");
                }

                DataRowState initialState = DataRow.RowState;

                int modelID = -1;
                // A Deleted row's current values cannot be read, so its list ID comes from the
                // Original version, read before base.Save while the row still holds it.
                if (initialState == DataRowState.Deleted)
                    modelID = Convert.ToInt32(this.DataRow["PickList_ID", DataRowVersion.Original]);

                base.Save();

                // Added and Modified rows take their list ID from current values after the save.
                // An Unchanged row keeps -1 and matches no case, so no event fires. Example:
                // deleting a row from the fuel grades list raises FuelGradeChanged.
                if ((initialState == DataRowState.Modified) || (initialState == DataRowState.Added))
                {
                    modelID = PickList_ID;
                }

                switch (modelID)
                {
                    case (int)PickListModel.FuelBrands:
                        if (BrandChanged != null)
                            BrandChanged(null, null);
                        break;
                    case (int)PickListModel.FuelGrades:
                        if (FuelGradeChanged != null)
                            FuelGradeChanged(null, null);
                        break;
                    case (int)PickListModel.StateProvinces:
                        if (StateProvinceChanged != null)
                            StateProvinceChanged(null, null);
                        break;
                }
            }

        #endregion

        #region Events
        /// <summary>
        /// Static, so one subscription covers saves from any PickListValues instance; handlers get
        /// null for both sender and args.
        /// </summary>
        public static event EventHandler BrandChanged;
        public static event EventHandler FuelGradeChanged;
        public static event EventHandler StateProvinceChanged;
        #endregion

        #region Public Methods

        public void LoadFuelBrands()
        {
            // Resetting first drops any filter left by an earlier load on this object, so
            // successive loads do not combine criteria.
            Where.WhereClauseReset();
            Where.PickList_ID.Value = (int)PickListModel.FuelBrands;
            Where.PickList_ID.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
            Query.Load();
        }

        public void LoadFuelGrades()
        {
            Where.WhereClauseReset();
            Where.PickList_ID.Value = (int)PickListModel.FuelGrades;
            Where.PickList_ID.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
            Query.Load();
        }

        public void LoadStatesProvinces()
        {
            Where.WhereClauseReset();
            Where.PickList_ID.Value = (int)PickListModel.StateProvinces;
            Where.PickList_ID.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
            Query.Load();
        }
        #endregion

         #region Utility Methods
        public PickListItem PickListItem
        {
            get
            {
                PickListItem pi;
                // s_PickListValueID is the ID as a string; an empty one gives the default item (ID
                // -1, null text).
                if (RowCount > 0 && !string.IsNullOrEmpty( s_PickListValueID))
                {
                    pi = new PickListItem(this.PickListValueID, this.DisplayText);
                }
                else
                {
                    pi = new PickListItem();
                }
                return pi;
            }
        }
        #endregion
    }
    #region PickListItem
    public class PickListItem
    {
        /// <summary>
        /// -1 marks no value, as left by the parameterless constructor.
        /// </summary>
        private int pickListValueID = -1;
        private string displayText;

        public PickListItem()
        {
        }

        public PickListItem(int ID, string DisplayText)
        {
            this.PickListValueID = ID;
            this.DisplayText = DisplayText;
        }

        #region Public Properties
        public int PickListValueID
        {
            get
            {
                return this.pickListValueID;
            }
            set
            {
                this.pickListValueID = value;
            }
        }

        public string DisplayText
        {
            get
            {
                return this.displayText;
            }
            set
            {
                this.displayText = value;
            }
        }
        #endregion

        #region Utility Methods
        /// <summary>
        /// Equality uses PickListValueID alone, so an item built from a freshly loaded row equals
        /// one already held in a list when the IDs match, even if the text differs. A null argument
        /// yields false by falling through, and an argument of another type is caught and yields
        /// false.
        /// </summary>
        public override bool Equals(object obj)
        {
            try
            {
                PickListItem ptmp = (PickListItem)obj;
                if (ptmp != null)
                {
                    return this.PickListValueID.Equals(ptmp.PickListValueID);
                }
            }

            catch (InvalidCastException)
            {
                return false;
            }
            return false;
        }

        public override int GetHashCode()
        {
            return this.PickListValueID.GetHashCode();
        }
        #endregion
    }
    #endregion
}
