/*
 * Tests how boUser's Perm properties map onto its boUserPermission object. Setting
 * PermAdministrator true makes every flag read true, even flags later set false. Clearing it lets
 * each Perm property keep its own value. A null Permissions reads as all false and is recreated by
 * the first Perm setter. The copy constructor must reproduce every flag.
 */
using Xunit;

namespace TorveLia.Tests
{
    public class UserPermissionTests
    {
        private static bool[] Flags(boUserPermission p)
        {
            return new bool[] { p.Administrator, p.LockLedDiag, p.ProgramLockClock, p.ProgramLock, p.InterrogateLock,
                p.ProgramDevice, p.InterrogateDevice, p.OverrideLockProblem, p.LED_Diagnostic };
        }

        [Fact]
        public void AdministratorGrantsAllAndOverridesFalse()
        {
            boUser user = new boUser();
            user.PermAdministrator = true;
            Assert.All(Flags(user.Permissions), delegate(bool f) { Assert.True(f); });

            user.PermLockLedDiag = false;
            user.PermProgramLockClock = false;
            user.PermProgramLock = false;
            user.PermInterrogateLock = false;
            user.PermProgramDevice = false;
            user.PermInterrogateDevice = false;
            user.PermOverrideLockProblem = false;
            Assert.All(Flags(user.Permissions), delegate(bool f) { Assert.True(f); });
        }

        [Fact]
        public void WithoutAdministratorEachPermStoresItsOwnValue()
        {
            boUser user = new boUser();
            user.PermAdministrator = true;
            // Raising and then clearing the administrator flag leaves the flags it raised for the
            // following setters to override; LED_Diagnostic, which none of them set, is expected
            // to stay true.
            user.PermAdministrator = false;
            user.PermLockLedDiag = false;
            user.PermProgramLockClock = true;
            user.PermProgramLock = false;
            user.PermInterrogateLock = true;
            user.PermProgramDevice = false;
            user.PermInterrogateDevice = true;
            user.PermOverrideLockProblem = false;
            Assert.Equal(new bool[] { false, false, true, false, true, false, true, false, true }, Flags(user.Permissions));
        }

        [Fact]
        public void NullPermissionsReadFalseAndSetterCreatesThem()
        {
            boUser user = new boUser();
            // With no permission object, every Perm getter reads false rather than throwing.
            user.Permissions = null;
            Assert.False(user.PermAdministrator);
            Assert.False(user.PermInterrogateDevice);

            user.PermInterrogateDevice = true;
            Assert.NotNull(user.Permissions);
            Assert.True(user.PermInterrogateDevice);
            Assert.False(user.PermAdministrator);
        }

        [Fact]
        public void CopyConstructorCopiesEveryFlag()
        {
            boUserPermission up = new boUserPermission();
            // ProgramDevice is cleared so the copy must carry a mix of true and false, not just
            // one value.
            up.SetAllPermissionFields(true);
            up.ProgramDevice = false;
            Assert.Equal(Flags(up), Flags(new boUserPermission(up)));
        }
    }
}
