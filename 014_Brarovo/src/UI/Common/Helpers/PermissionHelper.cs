/*
 * Checks the current user's permissions and shows an error over the main form for any that are
 * missing. A caller's text can replace the generated message in both the single and the multiple
 * check. It also lists the permissions needed to create a user of a given type.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.GuiCommon.Properties;

namespace Brarovo.UI.Common.Helpers
{
	public static class PermissionHelper
	{
		/// <summary>
		/// Выводит ошибку с диалоговым окном, если запрошенное разрешение отсутствует для текущего пользователя.
		/// </summary>
		/// <param name="permission">Запрошенное разрешение.</param>
		/// <param name="customErrorMessage">Сообщение об отсутствии разрешения, заменяющее сообщение по умолчанию, опционально.</param>
		/// <returns><c>true</c> если разрешение присуствует, иначе <c>false</c>.</returns>
		public static bool CheckPermission(Permission permission, string customErrorMessage = null)
		{
			if (permission.IsAllowedForCurrentUser)
			{
				return true;
			}

			ShowNoPermissionError(permission, customErrorMessage);

			return false;
		}

		public static void ShowNoPermissionError(Permission permission, string customErrorMessage = null)
		{
			// Null, empty or whitespace custom text falls back to the resource message filled with
			// the permission's code and local name.
			var message = customErrorMessage.IsNullOrWhiteSpace()
				? string.Format(Resources.UserHasNoPermissionErrorMessage, permission.Code, permission.LocalName)
				: customErrorMessage;
			GuiUtil.ShowErrorMessage(MainFormInstance.MainForm, message);
		}

		/// <summary>
		/// Статическая версия <see cref="CheckPermission(Permission, String)"/> для множественных разрешений.
		/// </summary>
		public static bool CheckMultiplePermissions(IEnumerable<Permission> permissions, string customeErrorMessage = null)
		{
			// ToArray evaluates the sequence once, so each permission is checked a single time
			// here.
			var deniedPermissions = permissions.Where(p => !p.IsAllowedForCurrentUser).ToArray();
			if (deniedPermissions.IsEmpty())
			{
				return true;
			}
			if (deniedPermissions.Length == 1)
			{
				// One denied permission reuses the single-permission check and its message.
				return CheckPermission(deniedPermissions.Single(), customeErrorMessage);
			}

			var resultMessage = customeErrorMessage;
			// Only null triggers the generated text here, so whitespace custom text is shown as
			// is. With two denied permissions the message is a header line plus two lines, each
			// giving a code and local name.
			if (customeErrorMessage == null)
			{
				var builder = new StringBuilder();
				builder.AppendLine(Resources.UserHasNoMultiplePermissionsErrorMessage);
				foreach (var deniedPermission in deniedPermissions)
				{
					builder.AppendLine(string.Format(Resources.UserHasNoMultiplePermissionsErrorMessagePermissionFormat,
						deniedPermission.Code, deniedPermission.LocalName));
				}
				resultMessage = builder.ToString();
			}

			GuiUtil.ShowErrorMessage(MainFormInstance.MainForm, resultMessage);
			return false;
		}

		public static bool HasPermissionToCreateNewEmployee()
		{
			// True only when the current user has every one of the three employee permissions.
			return GetPermissionsToCreateNewUser(UserType.EMPLOYEE).All(permission => permission.IsAllowedForCurrentUser);
		}

		public static IEnumerable<Permission> GetPermissionsToCreateNewUser(UserType userType)
		{
			// User types other than the three listed yield no permissions.
			switch (userType)
			{
				case UserType.EMPLOYEE:
					yield return Permission.CAN_EDIT_EMPLOYEES;
					yield return Permission.CAN_EDIT_PERMISSIONS;
					yield return Permission.CAN_ACCESS_USER_CARD_MAIN;
					break;
				case UserType.SUPPLIER:
				case UserType.ROBOT:
					yield return Permission.CAN_ACCESS_USER_CARD_MAIN;
					break;
			}
		}
	}
}
