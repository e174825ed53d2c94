/*
 * Tests DatabaseSecurity and the SystemParams row under the key PasswordToModify, on a database
 * from HostDatabase.Open. Mode is static, so each test sets it before acting. Without a stored
 * password, Initialize is expected to enter Modify. With a password, Initialize raises
 * AuthenticateUser and leaves the choice of mode to the handler. PasswordChanged reports whether a
 * text differs from the stored value, and SaveAsAdministrator is expected to write even in
 * ReadOnly mode.
 */
using System;
using System.Collections.Generic;
using TelreRo.VehicleManager.BLL;
using Xunit;

namespace VehicleManager.Tests
{
	/// <summary>
	/// The security mode of the BLL part (DatabaseSecurity) and the SystemParams row that holds the password.
	/// The read-only prompt of CheckAuthorizationToModify needs a display, so no test enters it.
	/// </summary>
	public class BllSecurityTests
	{
		private static void AddParam(string key, string value)
		{
			SystemParams p = new SystemParams();
			p.AddNew();
			p.ParameterKey = key;
			p.ParameterValue = value;
			p.Save();
		}

		[Fact]
		public void InitializeWithoutAPasswordEntersModifyMode()
		{
			// ReadOnly is set first so that the assert proves opening the database switched the
			// mode.
			DatabaseSecurity.Mode = SecurityMode.ReadOnly;
			HostDatabase.Open();

			Assert.Equal(SecurityMode.Modify, DatabaseSecurity.Mode);
		}

		[Fact]
		public void WithAPasswordTheAuthenticateUserHandlerDecidesTheModeAndModeChangedFiresOnlyOnAChange()
		{
			HostDatabase.Open();
			AddParam("PasswordToModify", "hash");
			List<bool> autoLogins = new List<bool>();
			int changes = 0;
			bool grant = false;
			// Records AutoLoginEnabled on every call and grants Modify only when grant is true.
			DatabaseSecurity.AuthenticateUserHandler handler = (s, e) =>
			{
				autoLogins.Add(e.AutoLoginEnabled);
				if (grant) DatabaseSecurity.Mode = SecurityMode.Modify;
			};
			EventHandler changed = (s, e) => changes++;
			DatabaseSecurity.Mode = SecurityMode.ReadOnly;
			DatabaseSecurity.AuthenticateUser += handler;
			DatabaseSecurity.ModeChanged += changed;
			try
			{
				DatabaseSecurity.Initialize();
				// Denied: the mode stays ReadOnly and ModeChanged does not fire, since nothing
				// changed.
				Assert.Equal(SecurityMode.ReadOnly, DatabaseSecurity.Mode);
				Assert.Equal(0, changes);

				grant = true;
				DatabaseSecurity.Initialize();
				// Setting Modify when already in Modify is expected to raise nothing, so the count
				// stays at 1.
				DatabaseSecurity.Mode = SecurityMode.Modify;
				Assert.Equal(SecurityMode.Modify, DatabaseSecurity.Mode);
				Assert.Equal(1, changes);
				Assert.Equal(new[] { true, true }, autoLogins);
			}
			finally
			{
				DatabaseSecurity.AuthenticateUser -= handler;
				DatabaseSecurity.ModeChanged -= changed;
			}
		}

		[Fact]
		public void AStoredNullPasswordIsNoPassword()
		{
			HostDatabase.Open();
			// A stored null counts as no password: Initialize enters Modify, an empty text is no
			// change and any other text is a change.
			AddParam("PasswordToModify", null);
			DatabaseSecurity.Mode = SecurityMode.ReadOnly;

			DatabaseSecurity.Initialize();

			Assert.Equal(SecurityMode.Modify, DatabaseSecurity.Mode);
			Assert.False(DatabaseSecurity.PasswordChanged(""));
			Assert.True(DatabaseSecurity.PasswordChanged("new"));
		}

		[Fact]
		public void PasswordChangedComparesWithTheStoredHash()
		{
			HostDatabase.Open();
			Assert.False(DatabaseSecurity.PasswordChanged(""));
			// With no password row at all, an empty text is no change and any text is a change.
			Assert.True(DatabaseSecurity.PasswordChanged("hash"));

			AddParam("PasswordToModify", "hash");
			// A text equal to the stored value is expected to report no change; any other text,
			// empty included, reports a change.
			Assert.False(DatabaseSecurity.PasswordChanged("hash"));
			Assert.True(DatabaseSecurity.PasswordChanged("other"));
			Assert.True(DatabaseSecurity.PasswordChanged(""));
		}

		[Fact]
		public void SystemParamsSavesStampUpdatedDateTimeAndSaveAsAdministratorNeedsNoModifyMode()
		{
			HostDatabase.Open();
			DateTime before = DateTime.Now.AddSeconds(-1);
			SystemParams p = new SystemParams();
			p.AddNew();
			p.ParameterKey = "Key";
			p.Save();
			// ReadOnly is set only after the first save, so the administrator save below must
			// succeed without Modify.
			DatabaseSecurity.Mode = SecurityMode.ReadOnly;
			p.ParameterValue = "changed";
			p.SaveAsAdministrator();

			SystemParams read = new SystemParams();
			Assert.True(read.LoadByPrimaryKey(p.SystemParamID));
			Assert.Equal("changed", read.ParameterValue);
			// A margin of one second on each side of the save; UpdatedDateTime is expected to be
			// stamped when the row is saved.
			Assert.InRange(read.UpdatedDateTime, before, DateTime.Now.AddSeconds(1));
		}
	}
}
