/*
 * Exception for a file whose type is not accepted; Picture throws it for an unsupported extension,
 * and the protected constructor lets it be rebuilt from serialized data.
 */
using System;

namespace TelreRo.VehicleMaintenance.BusinessLogic
{
	[Serializable()]
	public class InvalidFileTypeException : Exception
	{
		public InvalidFileTypeException()
		{
		}

		public InvalidFileTypeException(string message) : base(message)
		{
		}

		public InvalidFileTypeException(string message, Exception innerException) : base(message, innerException)
		{
		}

		protected InvalidFileTypeException(
			System.Runtime.Serialization.SerializationInfo info,
			System.Runtime.Serialization.StreamingContext context) : base (info, context)
		{
		}
	}
}
