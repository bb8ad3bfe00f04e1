using System;
using System.Collections.Generic;
using Brarovo.Data;
using Xunit;

namespace Data.Tests
{
    public class PermissionTests : IDisposable
    {
        public void Dispose()
        {
            Permission.CurrentUser = null;
        }

        [Fact]
        public void PermissionIsAllowedWhenTheCurrentUserHoldsItsCode()
        {
            var user = new User(Guid.NewGuid()) { PermissionCodes = new HashSet<string> { "CAN_EDIT_CASH_BOOK" } };
            Permission.CurrentUser = () => user;

            Assert.True(Permission.CAN_EDIT_CASH_BOOK.IsAllowedForCurrentUser);
            Assert.False(Permission.CAN_ACCESS_ADMINISTRATION.IsAllowedForCurrentUser);
        }

        [Fact]
        public void AdministratorHasEveryPermissionAndNoUserHasNone()
        {
            Assert.False(Permission.CAN_EDIT_CASH_BOOK.IsAllowedForCurrentUser);

            var admin = new User(Guid.NewGuid()) { IsAdministrator = true };
            Permission.CurrentUser = () => admin;

            Assert.True(Permission.CAN_ACCESS_ADMINISTRATION.IsAllowedForCurrentUser);
            Assert.Contains(Permission.CAN_EDIT_CASH_BOOK, Permission.VALUES);
        }
    }
}
