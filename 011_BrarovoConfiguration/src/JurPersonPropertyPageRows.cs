/*
 * Builds the property-grid rows for a legal-entity page: the base class's rows come first, then
 * this class's rows in a fixed order. Most rows take their caption and their binding path on the
 * entity ("Entity.…") from rowInfos. Text editors that share a mask are created once in the
 * constructor and reused across rows, while the other rows get fresh editors. When the IT_EINVOICE
 * regional feature is allowed, the INN and address rows switch to rows with an error check. The
 * ellipsis buttons open modal dialogs that write straight into the JurPerson behind the page
 * model, and then mark the model changed.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraVerticalGrid;
using DevExpress.XtraVerticalGrid.Rows;
using Brarovo.Common;
using Brarovo.Common.Licensing;
using Brarovo.Configuration.Restaurant.CountrySettings;
using Brarovo.Configuration.Restaurant.OfficialEmployee;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.UI;
using ButtonEdit = DevExpress.XtraEditors.ButtonEdit;

namespace Brarovo.Configuration
{
    internal class JurPersonPropertyPageRows : CorporatedEntityPropertyPageRows
    {
        private readonly RepositoryItemTextEdit digitCodeEditor;
        private readonly RepositoryItemTextEdit bikAndCorrespondentAccountEditor;
        private readonly RepositoryItemTextEdit settlementAccountEditor;

        /// <summary>
        /// Keys for rowInfos; each value appears there exactly once, so a getter that indexes a
        /// missing key would throw KeyNotFoundException.
        /// </summary>
        private enum PropertyType
        {
            Inn,
            BusinessClassificationCode,
            EconomicActivityClassificationCode,
            JurAddress,
            Phone,
            SettlementAccount,
            Bik,
            Bank,
            BankCity,
            CorrespondentAccount,
            Iban,
            SwiftBic,
            RegistrationDate,
            Leader,
            Accountant,
            Technologist,
            WorkManger
        }

        /// <summary>
        /// Maps each property to its caption resource and its binding path. AccountingReasonCode,
        /// Gln and RegistrationNumber rows are added in GetRows but have no entry here.
        /// </summary>
        private readonly IDictionary<PropertyType, PropertyPageRowInfo> rowInfos = new Dictionary<PropertyType, PropertyPageRowInfo>
            {
                { PropertyType.Inn, new PropertyPageRowInfo(Properties.Resources.SharedPropertiesINN, "Entity.Inn") },
                { PropertyType.BusinessClassificationCode, new PropertyPageRowInfo(Properties.Resources.SharedPropertiesOKPO, "Entity.BusinessClassificationCode") },
                { PropertyType.EconomicActivityClassificationCode, new PropertyPageRowInfo(Properties.Resources.SharedPropertiesOKDP, "Entity.EconomicActivityClassificationCode") },
                { PropertyType.JurAddress, new PropertyPageRowInfo(Properties.Resources.JurPersonPropertyPageJurAddress, "Entity.Address") },
                { PropertyType.Phone, new PropertyPageRowInfo(GuiCommon.Properties.Resources.Phone, "Entity.Phone") },
                { PropertyType.SettlementAccount, new PropertyPageRowInfo(Properties.Resources.SharedPropertiesSettlementAccount, "Entity.SettlementAccount") },
                { PropertyType.Bik, new PropertyPageRowInfo(Properties.Resources.SharedPropertiesBIK, "Entity.Bik") },
                { PropertyType.Bank, new PropertyPageRowInfo(Properties.Resources.SharedPropertiesBankName, "Entity.Bank") },
                { PropertyType.BankCity, new PropertyPageRowInfo(Properties.Resources.SharedPropertiesBankCity, "Entity.BankCity") },
                { PropertyType.CorrespondentAccount, new PropertyPageRowInfo(Properties.Resources.SharedPropertiesCorrespondentAccount, "Entity.CorrespondentAccount") },
                { PropertyType.Iban, new PropertyPageRowInfo(Properties.Resources.SharedPropertiesIBAN, "Entity.Iban") },
                { PropertyType.SwiftBic, new PropertyPageRowInfo(Properties.Resources.SharedPropertiesSwiftBic, "Entity.SwiftBic") },
                { PropertyType.Leader, new PropertyPageRowInfo(Properties.Resources.SharedPropertiesLeader, "Entity.LeaderName") },
                { PropertyType.Accountant, new PropertyPageRowInfo(Properties.Resources.SharedPropertiesAccountant, "Entity.AccountantName") },
                { PropertyType.Technologist, new PropertyPageRowInfo(Properties.Resources.SharedPropertiesTechnologist, "Entity.TechnologistName") },
                { PropertyType.WorkManger, new PropertyPageRowInfo(Properties.Resources.SharedPropertiesWorksManager, "Entity.WorksManagerName") },
                { PropertyType.RegistrationDate, new PropertyPageRowInfo(Properties.Resources.SharedPropertiesRegistrationDate, "Entity.RegistrationDate") }
            };

        #region RowGetters

        public JurPersonPropertyPageRows(Func<IPropertyPageModel> propertyPageModelProvider,
                                       PropertyGridControl propertyGrid)
            : base(propertyPageModelProvider, propertyGrid)
        {
            // The shared editors must exist before GetRows runs, because several getters pass
            // these fields straight into CreateRow.
            digitCodeEditor = DigitCodeEditor();
            bikAndCorrespondentAccountEditor = BikAndCorrespondentAccountEditor();
            settlementAccountEditor = SettlementAccountEditor();
        }

        public override void GetRows(IList<BaseRow> result)
        {
            // Base rows are added first, so this class's rows appear below them in the grid in the
            // order listed.
            base.GetRows(result);
            result.AddRange(new BaseRow[]
            {
                Inn(),
                AccountingReasonCode(),
                Gln(),
                BusinessClassificationCode(),
                EconomicActivityClassificationCode(),
                JurAddress(),
                Phone(),
                SettlementAccount(),
                Bik(),
                Bank(),
                BankCity(),
                CorrespondentAccount(),
                Iban(),
                SwiftBic(),
                RegistrationNumber(),
                RegistrationDate(),
                Leader(),
                Accountant(),
                Technologist(),
                WorkManger(),
            });
        }

        private EditorRow Inn()
        {
            var innCountry = new RepositoryItemTextEdit { Name = "repositoryRowINN" };

            // The Italian branch limits input to the helper's symbol pattern and allows up to 30
            // characters, and the row gets an error check. Other regions get a plain row capped at
            // 20 characters.
            if (RegionalFeatureId.IT_EINVOICE.IsFeatureAllowed())
            {
                innCountry.Mask.MaskType = MaskType.RegEx;
                innCountry.Mask.EditMask = ItalySettingHelper.ValidSymbolRegexPattern;

                innCountry.MaxLength = 30;

                return rowInfos[PropertyType.Inn].CreateBrarovoEditorRow(innCountry, ErrorFunc);
            }

            innCountry.MaxLength = 20;
            return rowInfos[PropertyType.Inn].CreateRow(innCountry);

            // Local error predicate, where true means the value is flagged. A null value is always
            // an error. Otherwise the trimmed text is validated, and only the InvalidEmpty and
            // InvalidBadFormat results count as errors, so any other result passes.
            bool ErrorFunc(object value)
            {
                if (value == null)
                {
                    return true;
                }

                var result = ItalySettingHelper.ValidateItalianInnText(value.ToString().Trim());
                return result == CountrySettingsValidationResult.InvalidEmpty || result == CountrySettingsValidationResult.InvalidBadFormat;
            }
        }

        private EditorRow BusinessClassificationCode()
        {
            // Shares digitCodeEditor with EconomicActivityClassificationCode, so a change to that
            // editor affects both rows.
            return rowInfos[PropertyType.BusinessClassificationCode].CreateRow(digitCodeEditor);
        }

        private EditorRow EconomicActivityClassificationCode()
        {
            return rowInfos[PropertyType.EconomicActivityClassificationCode].CreateRow(digitCodeEditor);
        }

        private EditorRow JurAddress()
        {
            // The ellipsis button is the only button, because the default buttons are cleared
            // first. Clicking it runs JurAddressButtonClick, which edits the address through a
            // dialog.
            var editor = new RepositoryItemButtonEdit();
            editor.Buttons.Clear();
            editor.Buttons.Add(new EditorButton(ButtonPredefines.Ellipsis));
            editor.ButtonClick += JurAddressButtonClick;

            if (RegionalFeatureId.IT_EINVOICE.IsFeatureAllowed())
            {
                // Under the Italian feature the text cannot be typed, so the address can only
                // change through the dialog, which also fills in DetailedAddress.
                editor.ReadOnly = true;

                return rowInfos[PropertyType.JurAddress].CreateBrarovoEditorRow(editor, ErrorFunc);
            }

            return rowInfos[PropertyType.JurAddress].CreateRow(editor);

            // Same rule as the INN check: null is an error, and after trimming only InvalidEmpty
            // or InvalidBadFormat from the legal-address validator count as errors.
            bool ErrorFunc(object value)
            {
                if (value == null)
                {
                    return true;
                }

                var result = ItalySettingHelper.ValidateItalianLegalAddress(value.ToString().Trim());
                return result == CountrySettingsValidationResult.InvalidEmpty || result == CountrySettingsValidationResult.InvalidBadFormat;
            }
        }

        private EditorRow Phone()
        {
            return rowInfos[PropertyType.Phone].CreateRow(null);
        }

        private EditorRow SettlementAccount()
        {
            return rowInfos[PropertyType.SettlementAccount].CreateRow(settlementAccountEditor);
        }

        private EditorRow Bik()
        {
            // The BIK and correspondent account rows share one digits-only editor.
            return rowInfos[PropertyType.Bik].CreateRow(bikAndCorrespondentAccountEditor);
        }

        private EditorRow Bank()
        {
            return rowInfos[PropertyType.Bank].CreateRow(null);
        }

        private EditorRow BankCity()
        {
            return rowInfos[PropertyType.BankCity].CreateRow(null);
        }

        private EditorRow CorrespondentAccount()
        {
            return rowInfos[PropertyType.CorrespondentAccount].CreateRow(bikAndCorrespondentAccountEditor);
        }

        private EditorRow Iban()
        {
            // The mask accepts up to seven full groups of four uppercase letters or digits, each
            // followed by a space, then either one more full group plus up to two characters or up
            // to four characters. The longest input is 8×4+2 = 34 characters without spaces. For
            // example, "IT60 X054 2811 1010 0000 0123 456" is six full groups followed by "456".
            RepositoryItemTextEdit editor = new RepositoryItemTextEdit
            {
                Name = "repositoryIban",
                Mask =
                {
                    EditMask = @"([A-Z0-9]{4} ){0,7}(([A-Z0-9]{4} [A-Z0-9]{0,2})|([A-Z0-9]{0,4}))",
                    MaskType = MaskType.RegEx,
                    UseMaskAsDisplayFormat = true
                }
            };
            // The typed value keeps its grouping spaces, but they are removed before the value
            // reaches the entity. The value is passed with an "as string" cast, so a non-string
            // edit value arrives as null.
            editor.ParseEditValue += (s, e) => { e.Value = InternationalBankDetailsFormat.IbanExcludeSpaces(e.Value as string); };
            return rowInfos[PropertyType.Iban].CreateRow(editor);
        }

        private EditorRow SwiftBic()
        {
            // Up to 11 uppercase letters or digits. The mask allows any length from 0 to 11.
            var editor = new RepositoryItemTextEdit
            {
                Name = "repositorySwiftBic",
                Mask =
                    {
                        EditMask = @"[A-Z0-9]{0,11}",
                        MaskType = MaskType.RegEx
                    }
            };
            return rowInfos[PropertyType.SwiftBic].CreateRow(editor);
        }

        private EditorRow RegistrationDate()
        {
            // Null input is allowed, so the registration date can be left empty.
            var editor = new RepositoryItemDateEdit
            {
                Name = "repositoryRegistrationDate",
                AllowNullInput = DevExpress.Utils.DefaultBoolean.True,
            };

            return rowInfos[PropertyType.RegistrationDate].CreateBrarovoEditorRow(editor, ErrorFunc);

            // Only a date later than today is flagged. Dates are compared by their date part in
            // local time, so with today being the 10th, any time on the 10th passes and 00:00 on
            // the 11th is an error. Null and non-DateTime values are never errors.
            bool ErrorFunc(object value)
            {
                if (value == null)
                {
                    return false;
                }
                
                if (!(value is DateTime))
                {
                    return false;
                }

                var registrationDateValue = (DateTime)value;

                if (registrationDateValue.Date > DateTime.Now.Date)
                {
                    return true;
                }
                
                return false;
            }
        }

        private EditorRow Leader()
        {
            // Null input is disabled. The button opens the official-employee dialog for the LEADER
            // role, and the three getters below follow the same pattern with their own roles.
            var editor = new RepositoryItemButtonEdit { Name = "RepositoryItemLeaderEditor", AllowNullInput = DevExpress.Utils.DefaultBoolean.False };
            editor.ButtonClick += (sender, e) => ShowOfficialEmployeeEditor((ButtonEdit)sender, OfficialEmployeeRole.LEADER);

            return rowInfos[PropertyType.Leader].CreateRow(editor);
        }

        private EditorRow Accountant()
        {
            var editor = new RepositoryItemButtonEdit { Name = "repositoryItemAccountantEditor", AllowNullInput = DevExpress.Utils.DefaultBoolean.False };
            editor.ButtonClick += (sender, e) => ShowOfficialEmployeeEditor((ButtonEdit)sender, OfficialEmployeeRole.ACCOUNTANT);
            return rowInfos[PropertyType.Accountant].CreateRow(editor);
        }

        private EditorRow Technologist()
        {
            var editor = new RepositoryItemButtonEdit { Name = "repositoryItemTechnologistEditor", AllowNullInput = DevExpress.Utils.DefaultBoolean.False };
            editor.ButtonClick += (sender, e) => ShowOfficialEmployeeEditor((ButtonEdit)sender, OfficialEmployeeRole.TECHNOLOGIST);
            return rowInfos[PropertyType.Technologist].CreateRow(editor);
        }

        private EditorRow WorkManger()
        {
            var editor = new RepositoryItemButtonEdit { Name = "repositoryItemWorkMangerEditor", AllowNullInput = DevExpress.Utils.DefaultBoolean.False };
            editor.ButtonClick += (sender, e) => ShowOfficialEmployeeEditor((ButtonEdit)sender, OfficialEmployeeRole.WORKS_MANAGER);
            return rowInfos[PropertyType.WorkManger].CreateRow(editor);
        }

        /// <summary>
        /// Accepts any number of digits, including none. Used by both the Bik and
        /// CorrespondentAccount rows.
        /// </summary>
        private RepositoryItemTextEdit BikAndCorrespondentAccountEditor()
        {
            var editor = new RepositoryItemTextEdit
            {
                AutoHeight = false,
                Name = "repositoryRowBikAndCorrespondentAccount",
                Mask =
                    {
                        EditMask = @"\d*",
                        MaskType = MaskType.RegEx,
                        UseMaskAsDisplayFormat = false
                    }
            };
            return editor;
        }

        /// <summary>
        /// Accepts any number of uppercase Latin letters or digits, with no length limit.
        /// </summary>
        private RepositoryItemTextEdit SettlementAccountEditor()
        {
            var editor = new RepositoryItemTextEdit
            {
                AutoHeight = false,
                Name = "repositoryRowSettlementAccount",
                Mask =
                    {
                        EditMask = @"[A-Z0-9]*",
                        MaskType = MaskType.RegEx,
                        UseMaskAsDisplayFormat = false
                    }
            };
            return editor;
        }

        /// <summary>
        /// Accepts 0 to 15 digits. Despite its Name, this editor is used by the
        /// BusinessClassificationCode and EconomicActivityClassificationCode rows.
        /// </summary>
        private RepositoryItemTextEdit DigitCodeEditor()
        {
            var editor = new RepositoryItemTextEdit
            {
                Name = "repositoryRowAccountingReasonCode",
                Mask =
                    {
                        EditMask = @"\d{0,15}",
                        MaskType = MaskType.RegEx,
                        UseMaskAsDisplayFormat = false
                    }
            };

            return editor;
        }

        #endregion
        
        #region Actions

        private void JurAddressButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // The cast assumes the page model's entity is a JurPerson; any other entity type
            // throws InvalidCastException.
            var jurPerson = (JurPerson)PropertyPageModel.Entity;

            using (var ed = new AddressEditDialog())
            {
                // The dialog is seeded with both the structured address and its text form. If the
                // dialog is not closed with OK, nothing on the entity or the model changes.
                ed.SetData(jurPerson.DetailedAddress, jurPerson.Address);
                if (ed.ShowDialog(PropertyGrid) != DialogResult.OK)
                {
                    return;
                }

                var data = ed.GetData();

                // The model is marked changed only when the structured address differs by Equals,
                // yet both address fields are overwritten in every OK case.
                if (!Equals(jurPerson.DetailedAddress, data.Item1))
                {
                    PropertyPageModel.IsChanged = true;
                }

                jurPerson.DetailedAddress = data.Item1;
                jurPerson.Address = data.Item2;
                
                // Pushes the new text into the active cell editor, so the grid shows it without
                // waiting for a rebind.
                PropertyGrid.EditingValue = jurPerson.Address;
            }
        }

        #endregion Actions

        #region Help methods

        /// <summary>
        /// Opens the employee form for the given role. On OK, the entity's official-employee list
        /// is replaced with the form's list, the grid is refreshed and the model is marked changed.
        /// </summary>
        private void ShowOfficialEmployeeEditor(ButtonEdit buttonEdit, OfficialEmployeeRole role)
        {
            var jurPerson = (JurPerson)PropertyPageModel.Entity;

            using (var form = new OfficialEmployeesForm(jurPerson, role))
            {
                if (form.ShowDialog() == DialogResult.OK)
                {
                    jurPerson.OfficialEmployees.Clear();
                    jurPerson.OfficialEmployees.AddRange(form.JurPerson.OfficialEmployees);
                    PropertyGrid.Refresh();
                    PropertyPageModel.IsChanged = true;
                }
            }

            // Runs whether or not the dialog was confirmed, so the button's text always shows the
            // name currently stored for that role.
            buttonEdit.EditValue = jurPerson.GetOfficialEmployee(role).Name;
        }

        #endregion Help methods
    }
}
