/*
 * Loads the personnel view, optionally filtered to EMPLOYMENTSTATUS "Active". It turns the current
 * row into a PersonItem, a small ID-plus-name value whose equality uses only the ID.
 */
using System;

namespace TelreRo.VehicleManager.BLL
{
	public class PERSONNELVIEW : TelreRo.VehicleManager.DAL._PERSONNELVIEW
	{
        public PERSONNELVIEW()
		{
			ConnectionString = TelreRo.VehicleMaintenance.DataAccess.VehicleMaintenanceDataAccessBase.ConnectionString;
		}
        public bool LoadActive()
        {
            this.Where.EMPLOYMENTSTATUS.Value = "Active";
            this.Where.EMPLOYMENTSTATUS.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
            return Query.Load();
        }
        #region Utility Methods
        public PersonItem PersonItem
        {
            get
            {
                PersonItem pi;
                // Falls back to the default item (ID -1, null name) when nothing is loaded or the
                // current row's ID string is empty. The unloaded view that
                // VEHICLEDRIVERVIEW.DriverOperator returns when there is no driver therefore
                // yields -1.
                if (RowCount > 0 && !string.IsNullOrEmpty(s_PERSONNELID))
                {
                    pi = new PersonItem(this.PERSONNELID, this.DISPLAYNAME);
                }
                else
                {
                    pi = new PersonItem();
                }
                return pi;
            }
        }
        #endregion
    }

    #region PersonItem
    public class PersonItem
    {
        /// <summary>
        /// -1 marks an item with no person, as left by the parameterless constructor.
        /// </summary>
        private int personnelID = -1;
        private string displayName;

        public PersonItem()
        {
        }

        public PersonItem(int ID, string Name)
        {
            this.PersonnelID = ID;
            this.DisplayName = Name;
        }

        #region Public Properties
        public int PersonnelID
        {
            get
            {
                return this.personnelID;
            }
            set
            {
                this.personnelID = value;
            }
        }

        public string DisplayName
        {
            get 
            { 
                return this.displayName; 
            }
            set 
            { 
                this.displayName = value; 
            }
        }
        #endregion

        #region Utility Methods
        /// <summary>
        /// Only PersonnelID counts: two items with ID 5 are equal whatever their names. A null
        /// argument falls through to false, and an argument of another type raises
        /// InvalidCastException, which is caught and also gives false.
        /// </summary>
        public override bool Equals(object obj)
        {
            try
            {
                PersonItem ptmp = (PersonItem)obj;
                if (ptmp != null)
                {
                    return this.PersonnelID.Equals(ptmp.PersonnelID);
                }
            }

            catch (InvalidCastException)
            {
                return false;
            }
            return false;
        }

        /// <summary>
        /// Hashes the same field that Equals compares, so equal items hash alike in dictionaries
        /// and hash sets.
        /// </summary>
        public override int GetHashCode()
        {
            return this.PersonnelID.GetHashCode();
        }
        #endregion
    }
    #endregion
}
