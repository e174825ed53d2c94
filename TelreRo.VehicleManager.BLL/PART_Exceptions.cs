/*
 * Validation errors thrown by PART saves, each suppressible through its matching Throw flag on
 * PART. PART throws all three with the parameterless constructor, so they carry no custom message.
 */
using System;

namespace TelreRo.VehicleManager.BLL
{
    /// <summary>
    /// Thrown when another part shares both the part number and the exact part name.
    /// </summary>
    public class DuplicatePartNameAndNumberException : System.ApplicationException
    {
        public DuplicatePartNameAndNumberException()
        {
        }

        public DuplicatePartNameAndNumberException(string s)
            : base(s)
        {
        }

        public DuplicatePartNameAndNumberException(string s, Exception ex)
            : base(s, ex)
        {
        }
    }

    /// <summary>
    /// Thrown when another part shares a non-empty part number but not the name.
    /// </summary>
    public class DuplicatePartNumberException : System.ApplicationException
    {
        public DuplicatePartNumberException()
        {
        }

        public DuplicatePartNumberException(string s)
            : base(s)
        {
        }

        public DuplicatePartNumberException(string s, Exception ex)
            : base(s, ex)
        {
        }
    }

    /// <summary>
    /// Thrown when the part name is null or empty.
    /// </summary>
    public class MissingPartNameException : System.ApplicationException
    {
        public MissingPartNameException()
        {
        }

        public MissingPartNameException(string s)
            : base(s)
        {
        }

        public MissingPartNameException(string s, Exception ex)
            : base(s, ex)
        {
        }
    }
}
