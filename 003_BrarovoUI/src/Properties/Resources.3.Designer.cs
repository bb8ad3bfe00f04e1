namespace Brarovo.UI.Properties {
    internal partial class Resources {
        
        internal static string EgaisDocumentTypeComboBoxWrapperQueryResendInvoice {
            get {
                return ResourceManager.GetString("EgaisDocumentTypeComboBoxWrapperQueryResendInvoice", resourceCulture);
            }
        }
        
        internal static string EgaisDocumentTypeComboBoxWrapperRequestRepeal {
            get {
                return ResourceManager.GetString("EgaisDocumentTypeComboBoxWrapperRequestRepeal", resourceCulture);
            }
        }
        
        internal static string EgaisDocumentTypeComboBoxWrapperShopIncoming {
            get {
                return ResourceManager.GetString("EgaisDocumentTypeComboBoxWrapperShopIncoming", resourceCulture);
            }
        }
        
        internal static string EgaisDocumentTypeComboBoxWrapperShopTransfer {
            get {
                return ResourceManager.GetString("EgaisDocumentTypeComboBoxWrapperShopTransfer", resourceCulture);
            }
        }
        
        internal static string EgaisDocumentTypeComboBoxWrapperShopWriteoff {
            get {
                return ResourceManager.GetString("EgaisDocumentTypeComboBoxWrapperShopWriteoff", resourceCulture);
            }
        }
        
        internal static string EgaisDuplicateMarksToolTip {
            get {
                return ResourceManager.GetString("EgaisDuplicateMarksToolTip", resourceCulture);
            }
        }
        
        internal static string EgaisFillWriteoffDialogNoProductsIncludedErrorMessage {
            get {
                return ResourceManager.GetString("EgaisFillWriteoffDialogNoProductsIncludedErrorMessage", resourceCulture);
            }
        }
        
        internal static string EgaisFillWriteoffWarning {
            get {
                return ResourceManager.GetString("EgaisFillWriteoffWarning", resourceCulture);
            }
        }
        
        internal static string EgaisFullBalance {
            get {
                return ResourceManager.GetString("EgaisFullBalance", resourceCulture);
            }
        }
        
        internal static string EgaisIncoimingInvoiceSupplierConfirmDataHeader {
            get {
                return ResourceManager.GetString("EgaisIncoimingInvoiceSupplierConfirmDataHeader", resourceCulture);
            }
        }
        
        internal static string EgaisIncomingInvoiceFormMarkCountNotEqualProductAmountToolTip {
            get {
                return ResourceManager.GetString("EgaisIncomingInvoiceFormMarkCountNotEqualProductAmountToolTip", resourceCulture);
            }
        }
        
        internal static string EgaisIncomingInvoiceFormRefreshSupplierProducts {
            get {
                return ResourceManager.GetString("EgaisIncomingInvoiceFormRefreshSupplierProducts", resourceCulture);
            }
        }
        
        internal static string EgaisInternalDocumentEmptyAlcClassWarning {
            get {
                return ResourceManager.GetString("EgaisInternalDocumentEmptyAlcClassWarning", resourceCulture);
            }
        }
        
        internal static string EgaisInternalDocumentEmptyDateError {
            get {
                return ResourceManager.GetString("EgaisInternalDocumentEmptyDateError", resourceCulture);
            }
        }
        
        internal static string EgaisInternalDocumentEmptyDocumentNumberError {
            get {
                return ResourceManager.GetString("EgaisInternalDocumentEmptyDocumentNumberError", resourceCulture);
            }
        }
        
        internal static string EgaisInternalDocumentEmptyFsRarIdError {
            get {
                return ResourceManager.GetString("EgaisInternalDocumentEmptyFsRarIdError", resourceCulture);
            }
        }
        
        internal static string EgaisInternalDocumentEmptyProductError {
            get {
                return ResourceManager.GetString("EgaisInternalDocumentEmptyProductError", resourceCulture);
            }
        }
        
        internal static string EgaisInternalDocumentIncorrectRecordsError {
            get {
                return ResourceManager.GetString("EgaisInternalDocumentIncorrectRecordsError", resourceCulture);
            }
        }
        
        internal static string EgaisInternalDocumentProcessStatus {
            get {
                return ResourceManager.GetString("EgaisInternalDocumentProcessStatus", resourceCulture);
            }
        }
        
        internal static string EgaisInternalDocumentReciveStatus {
            get {
                return ResourceManager.GetString("EgaisInternalDocumentReciveStatus", resourceCulture);
            }
        }
        
        internal static string EgaisInvoiceEgaisConfirmDataHeader {
            get {
                return ResourceManager.GetString("EgaisInvoiceEgaisConfirmDataHeader", resourceCulture);
            }
        }
        
        internal static string EgaisInvoiceEventsTitle {
            get {
                return ResourceManager.GetString("EgaisInvoiceEventsTitle", resourceCulture);
            }
        }
        
        internal static string EgaisInvoiceFormARegIdEmptyToolTip {
            get {
                return ResourceManager.GetString("EgaisInvoiceFormARegIdEmptyToolTip", resourceCulture);
            }
        }
        
        internal static string EgaisInvoiceFormBIsNullToolTip {
            get {
                return ResourceManager.GetString("EgaisInvoiceFormBIsNullToolTip", resourceCulture);
            }
        }
        
        internal static string EgaisInvoiceFormInvoiceVersionDoesNotSupportMarksToolTip {
            get {
                return ResourceManager.GetString("EgaisInvoiceFormInvoiceVersionDoesNotSupportMarksToolTip", resourceCulture);
            }
        }
        
        internal static string EgaisInvoiceItemDifferentAmountWarning {
            get {
                return ResourceManager.GetString("EgaisInvoiceItemDifferentAmountWarning", resourceCulture);
            }
        }
        
        internal static string EgaisInvoiceItemDifferentContainerCountWarning {
            get {
                return ResourceManager.GetString("EgaisInvoiceItemDifferentContainerCountWarning", resourceCulture);
            }
        }
        
        internal static string EgaisInvoiceItemEmptyAmount {
            get {
                return ResourceManager.GetString("EgaisInvoiceItemEmptyAmount", resourceCulture);
            }
        }
        
        internal static string EgaisInvoiceItemEmptyContainerError {
            get {
                return ResourceManager.GetString("EgaisInvoiceItemEmptyContainerError", resourceCulture);
            }
        }
        
        internal static string EgaisInvoiceItemEmptyProductError {
            get {
                return ResourceManager.GetString("EgaisInvoiceItemEmptyProductError", resourceCulture);
            }
        }
        
        internal static string EgaisInvoiceItemEmptySupplierProductWarning {
            get {
                return ResourceManager.GetString("EgaisInvoiceItemEmptySupplierProductWarning", resourceCulture);
            }
        }
        
        internal static string EgaisInvoiceMissingSuplierPriceListWarning {
            get {
                return ResourceManager.GetString("EgaisInvoiceMissingSuplierPriceListWarning", resourceCulture);
            }
        }
        
        internal static string EgaisInvoiceStatusConfirmed {
            get {
                return ResourceManager.GetString("EgaisInvoiceStatusConfirmed", resourceCulture);
            }
        }
        
        internal static string EgaisInvoiceStatusErrorToSend {
            get {
                return ResourceManager.GetString("EgaisInvoiceStatusErrorToSend", resourceCulture);
            }
        }
        
        internal static string EgaisInvoiceStatusSent {
            get {
                return ResourceManager.GetString("EgaisInvoiceStatusSent", resourceCulture);
            }
        }
        
        internal static string EgaisInvoiceStatusToSend {
            get {
                return ResourceManager.GetString("EgaisInvoiceStatusToSend", resourceCulture);
            }
        }
        
        internal static string EgaisMarkConfirmDocumentHasNotConfirmedStatusMessage {
            get {
                return ResourceManager.GetString("EgaisMarkConfirmDocumentHasNotConfirmedStatusMessage", resourceCulture);
            }
        }
        
        internal static string EgaisMarkConfirmDocumentNotFoundErrorMessage {
            get {
                return ResourceManager.GetString("EgaisMarkConfirmDocumentNotFoundErrorMessage", resourceCulture);
            }
        }
        
        internal static string EgaisMarkConfirmFailedToApplyDataErrorMessage {
            get {
                return ResourceManager.GetString("EgaisMarkConfirmFailedToApplyDataErrorMessage", resourceCulture);
            }
        }
        
        internal static string EgaisMarkConfirmFormInvoiceNotFoundErrorMessage {
            get {
                return ResourceManager.GetString("EgaisMarkConfirmFormInvoiceNotFoundErrorMessage", resourceCulture);
            }
        }
        
        internal static string EgaisMarkConfirmFormUnabelToResetErrorMessage {
            get {
                return ResourceManager.GetString("EgaisMarkConfirmFormUnabelToResetErrorMessage", resourceCulture);
            }
        }
        
        internal static string EgaisMarkConfirmInvoiceIsNotEditableErrorMessage {
            get {
                return ResourceManager.GetString("EgaisMarkConfirmInvoiceIsNotEditableErrorMessage", resourceCulture);
            }
        }
        
        internal static string EgaisMarkConfirmMissingText {
            get {
                return ResourceManager.GetString("EgaisMarkConfirmMissingText", resourceCulture);
            }
        }
        
        internal static string EgaisMarkConfirmStatusCompletedMessage {
            get {
                return ResourceManager.GetString("EgaisMarkConfirmStatusCompletedMessage", resourceCulture);
            }
        }
        
        internal static string EgaisMarkConfirmStatusPendingMessage {
            get {
                return ResourceManager.GetString("EgaisMarkConfirmStatusPendingMessage", resourceCulture);
            }
        }
        
        internal static string EgaisMarkConfirmStatusUpdatingMessage {
            get {
                return ResourceManager.GetString("EgaisMarkConfirmStatusUpdatingMessage", resourceCulture);
            }
        }
        
        internal static string EgaisMarkFixFormBRegIdAppearsMoreThanOnceMessage {
            get {
                return ResourceManager.GetString("EgaisMarkFixFormBRegIdAppearsMoreThanOnceMessage", resourceCulture);
            }
        }
        
        internal static string EgaisMarkFixFormValidateDocumentIncorrectItemsError {
            get {
                return ResourceManager.GetString("EgaisMarkFixFormValidateDocumentIncorrectItemsError", resourceCulture);
            }
        }
        
        internal static string EgaisMarkHasInvalidSymbolsTooltip {
            get {
                return ResourceManager.GetString("EgaisMarkHasInvalidSymbolsTooltip", resourceCulture);
            }
        }
        
        internal static string EgaisMarkHasUnknownFormatToolTip {
            get {
                return ResourceManager.GetString("EgaisMarkHasUnknownFormatToolTip", resourceCulture);
            }
        }
        
        internal static string EgaisMarkIsTooLongToolTip {
            get {
                return ResourceManager.GetString("EgaisMarkIsTooLongToolTip", resourceCulture);
            }
        }
        
        internal static string EgaisMarksConfirmedDataIsUsedMessage {
            get {
                return ResourceManager.GetString("EgaisMarksConfirmedDataIsUsedMessage", resourceCulture);
            }
        }
        
        internal static string EgaisMarksEditorUnableToSaveInvalidMarks {
            get {
                return ResourceManager.GetString("EgaisMarksEditorUnableToSaveInvalidMarks", resourceCulture);
            }
        }
        
        internal static string EgaisMultipleMarksAlreadySelectedInAnotherRecordToolTip {
            get {
                return ResourceManager.GetString("EgaisMultipleMarksAlreadySelectedInAnotherRecordToolTip", resourceCulture);
            }
        }
        
        internal static string EgaisNoMarksToolTip {
            get {
                return ResourceManager.GetString("EgaisNoMarksToolTip", resourceCulture);
            }
        }
        
        internal static string EgaisOrganizationReferenceGridRecordEmptyResult {
            get {
                return ResourceManager.GetString("EgaisOrganizationReferenceGridRecordEmptyResult", resourceCulture);
            }
        }
        
        internal static string EgaisOrganizationReferenceGridResultCount {
            get {
                return ResourceManager.GetString("EgaisOrganizationReferenceGridResultCount", resourceCulture);
            }
        }
        
        internal static string EgaisOrganizationsReferenceGridImageComboBoxItemQueryOrganizationShortName {
            get {
                return ResourceManager.GetString("EgaisOrganizationsReferenceGridImageComboBoxItemQueryOrganizationShortName", resourceCulture);
            }
        }
        
        internal static string EgaisOrganizationWithFsRarIdNotFound {
            get {
                return ResourceManager.GetString("EgaisOrganizationWithFsRarIdNotFound", resourceCulture);
            }
        }
        
        internal static string EgaisOutgoingInvoiceForm_WaybillVersionIsNotSupported {
            get {
                return ResourceManager.GetString("EgaisOutgoingInvoiceForm_WaybillVersionIsNotSupported", resourceCulture);
            }
        }
        
        internal static string EgaisOutgoingInvoiceFormBRegIdAlreadyExistErrorMessage {
            get {
                return ResourceManager.GetString("EgaisOutgoingInvoiceFormBRegIdAlreadyExistErrorMessage", resourceCulture);
            }
        }
        
        internal static string EgaisOutgoingInvoiceFormDocumentMustBeSavedToolTip {
            get {
                return ResourceManager.GetString("EgaisOutgoingInvoiceFormDocumentMustBeSavedToolTip", resourceCulture);
            }
        }
        
        internal static string EgaisOutgoingInvoiceFormEgaisProductIsRequiredToolTip {
            get {
                return ResourceManager.GetString("EgaisOutgoingInvoiceFormEgaisProductIsRequiredToolTip", resourceCulture);
            }
        }
        
        internal static string EgaisOutgoingInvoiceFormMarkCountNotEqualProductAmount {
            get {
                return ResourceManager.GetString("EgaisOutgoingInvoiceFormMarkCountNotEqualProductAmount", resourceCulture);
            }
        }
        
        internal static string EgaisOutgoingInvoiceFormPrevBRegIdIsEmptyErrorMessage {
            get {
                return ResourceManager.GetString("EgaisOutgoingInvoiceFormPrevBRegIdIsEmptyErrorMessage", resourceCulture);
            }
        }
        
        internal static string EgaisOutgoingInvoiceFormPrevBRegIdIsRequired {
            get {
                return ResourceManager.GetString("EgaisOutgoingInvoiceFormPrevBRegIdIsRequired", resourceCulture);
            }
        }
        
        internal static string EgaisOutgoingInvoiceFormShipperIsRequiredToolTip {
            get {
                return ResourceManager.GetString("EgaisOutgoingInvoiceFormShipperIsRequiredToolTip", resourceCulture);
            }
        }
        
        internal static string EgaisOutgoingInvoiceFormShippingDateLabelText {
            get {
                return ResourceManager.GetString("EgaisOutgoingInvoiceFormShippingDateLabelText", resourceCulture);
            }
        }
        
        internal static string EgaisOutgoingInvoiceFormTaxpayerNumberMismatchToolTip {
            get {
                return ResourceManager.GetString("EgaisOutgoingInvoiceFormTaxpayerNumberMismatchToolTip", resourceCulture);
            }
        }
        
        internal static string EgaisOutgoingInvoiceItemDifferentAmountWarning {
            get {
                return ResourceManager.GetString("EgaisOutgoingInvoiceItemDifferentAmountWarning", resourceCulture);
            }
        }
        
        internal static string EgaisOutgoingInvoiceItemEmptyAmountToolTip {
            get {
                return ResourceManager.GetString("EgaisOutgoingInvoiceItemEmptyAmountToolTip", resourceCulture);
            }
        }
        
        internal static string EgaisPendingMarkDocumentsCreatedMessage {
            get {
                return ResourceManager.GetString("EgaisPendingMarkDocumentsCreatedMessage", resourceCulture);
            }
        }
        
        internal static string EgaisProducerCountryCodeNotFoundInReferenceErrorMessage {
            get {
                return ResourceManager.GetString("EgaisProducerCountryCodeNotFoundInReferenceErrorMessage", resourceCulture);
            }
        }
        
        internal static string EgaisProductEditDialogGroupEditWindowText {
            get {
                return ResourceManager.GetString("EgaisProductEditDialogGroupEditWindowText", resourceCulture);
            }
        }
        
        internal static string EgaisProductIsNotInReferences {
            get {
                return ResourceManager.GetString("EgaisProductIsNotInReferences", resourceCulture);
            }
        }
        
        internal static string EgaisProductReferenceGridDeleteProductDialogMessage {
            get {
                return ResourceManager.GetString("EgaisProductReferenceGridDeleteProductDialogMessage", resourceCulture);
            }
        }
        
        internal static string EgaisQueryFormErrorMessageOrganizationIsEmpty {
            get {
                return ResourceManager.GetString("EgaisQueryFormErrorMessageOrganizationIsEmpty", resourceCulture);
            }
        }
        
        internal static string EgaisQueryMarkBalanceFormNoParameterErrorMessage {
            get {
                return ResourceManager.GetString("EgaisQueryMarkBalanceFormNoParameterErrorMessage", resourceCulture);
            }
        }
        
        internal static string EgaisQueryNotAnsweredInvoicesFormNoInvoicesToRequestErrorMessage {
            get {
                return ResourceManager.GetString("EgaisQueryNotAnsweredInvoicesFormNoInvoicesToRequestErrorMessage", resourceCulture);
            }
        }
        
        internal static string EgaisQueryOrganizationFormErrorMessageInnAndRarAreEmpty {
            get {
                return ResourceManager.GetString("EgaisQueryOrganizationFormErrorMessageInnAndRarAreEmpty", resourceCulture);
            }
        }
        
        internal static string EgaisQueryProductFormErrorMessageNoParameters {
            get {
                return ResourceManager.GetString("EgaisQueryProductFormErrorMessageNoParameters", resourceCulture);
            }
        }
        
        internal static string EgaisQueryResendInvoiceFormEmptyWbRegIdErrorMessage {
            get {
                return ResourceManager.GetString("EgaisQueryResendInvoiceFormEmptyWbRegIdErrorMessage", resourceCulture);
            }
        }
        
        internal static string EgaisQueryResendInvoiceResultMessageInvoicesRequestedMessage {
            get {
                return ResourceManager.GetString("EgaisQueryResendInvoiceResultMessageInvoicesRequestedMessage", resourceCulture);
            }
        }
        
        internal static string EgaisQueryResendInvoiceResultMessageInvoicesToConfirmMessage {
            get {
                return ResourceManager.GetString("EgaisQueryResendInvoiceResultMessageInvoicesToConfirmMessage", resourceCulture);
            }
        }
        
        internal static string EgaisRecipientOrganizationLicenseMissingMessage {
            get {
                return ResourceManager.GetString("EgaisRecipientOrganizationLicenseMissingMessage", resourceCulture);
            }
        }
        
        internal static string EgaisRefreshDocumentConfirmation {
            get {
                return ResourceManager.GetString("EgaisRefreshDocumentConfirmation", resourceCulture);
            }
        }
        
        internal static string EgaisRepealedDocumentTypeNotSetErrorMessage {
            get {
                return ResourceManager.GetString("EgaisRepealedDocumentTypeNotSetErrorMessage", resourceCulture);
            }
        }
        
        internal static string EgaisRepealedRegIdMissongErrorMessage {
            get {
                return ResourceManager.GetString("EgaisRepealedRegIdMissongErrorMessage", resourceCulture);
            }
        }
        
        internal static string EgaisRequestMarksByStoreRemainsCaption {
            get {
                return ResourceManager.GetString("EgaisRequestMarksByStoreRemainsCaption", resourceCulture);
            }
        }
        
        internal static string EgaisRequestMarksDepartmentErrorMessage {
            get {
                return ResourceManager.GetString("EgaisRequestMarksDepartmentErrorMessage", resourceCulture);
            }
        }
        
        internal static string EgaisRequestMarksDeviationMarksExcess {
            get {
                return ResourceManager.GetString("EgaisRequestMarksDeviationMarksExcess", resourceCulture);
            }
        }
        
        internal static string EgaisRequestMarksDeviationMarksShortage {
            get {
                return ResourceManager.GetString("EgaisRequestMarksDeviationMarksShortage", resourceCulture);
            }
        }
        
        internal static string EgaisRequestMarksDeviationNone {
            get {
                return ResourceManager.GetString("EgaisRequestMarksDeviationNone", resourceCulture);
            }
        }
        
        internal static string EgaisRequestMarksDocumentStatusErrorMessage {
            get {
                return ResourceManager.GetString("EgaisRequestMarksDocumentStatusErrorMessage", resourceCulture);
            }
        }
        
        internal static string EgaisReturnedInvoiceConfirmCompleted {
            get {
                return ResourceManager.GetString("EgaisReturnedInvoiceConfirmCompleted", resourceCulture);
            }
        }
        
        internal static string EgaisReturnedInvoiceRejectCompleted {
            get {
                return ResourceManager.GetString("EgaisReturnedInvoiceRejectCompleted", resourceCulture);
            }
        }
        
        internal static string EgaisReturnedInvoiceSendCompleted {
            get {
                return ResourceManager.GetString("EgaisReturnedInvoiceSendCompleted", resourceCulture);
            }
        }
        
        internal static string EgaisReturnedIvoiceAmountErrorToolTip {
            get {
                return ResourceManager.GetString("EgaisReturnedIvoiceAmountErrorToolTip", resourceCulture);
            }
        }
        
        internal static string EgaisSalesDocumentInfoHeader {
            get {
                return ResourceManager.GetString("EgaisSalesDocumentInfoHeader", resourceCulture);
            }
        }
        
        internal static string EgaisSenderOrganizationLicenseMissingMessage {
            get {
                return ResourceManager.GetString("EgaisSenderOrganizationLicenseMissingMessage", resourceCulture);
            }
        }
        
        internal static string EgaisSendingRequestComplete {
            get {
                return ResourceManager.GetString("EgaisSendingRequestComplete", resourceCulture);
            }
        }
        
        internal static string EgaisShopIncomingFormEmptyReasonTypeError {
            get {
                return ResourceManager.GetString("EgaisShopIncomingFormEmptyReasonTypeError", resourceCulture);
            }
        }
        
        internal static string EgaisShopIncomingTheSameItemsWarning {
            get {
                return ResourceManager.GetString("EgaisShopIncomingTheSameItemsWarning", resourceCulture);
            }
        }
        
        internal static string EgaisShopIncomingTooManyItemsWarning {
            get {
                return ResourceManager.GetString("EgaisShopIncomingTooManyItemsWarning", resourceCulture);
            }
        }
        
        internal static string EgaisShopTransferFormDuplicateRecordsWarning {
            get {
                return ResourceManager.GetString("EgaisShopTransferFormDuplicateRecordsWarning", resourceCulture);
            }
        }
        
        internal static string EgaisShopTransferFormEmptyBRegIdWarning {
            get {
                return ResourceManager.GetString("EgaisShopTransferFormEmptyBRegIdWarning", resourceCulture);
            }
        }
        
        internal static string EgaisShopWriteoffFormDuplicateRecordsWarning {
            get {
                return ResourceManager.GetString("EgaisShopWriteoffFormDuplicateRecordsWarning", resourceCulture);
            }
        }
        
        internal static string EgaisShopWriteoffFormEmptyRegisterErrorMessage {
            get {
                return ResourceManager.GetString("EgaisShopWriteoffFormEmptyRegisterErrorMessage", resourceCulture);
            }
        }
        
        internal static string EgaisShopWriteoffFormEmptyWriteoffTypeError {
            get {
                return ResourceManager.GetString("EgaisShopWriteoffFormEmptyWriteoffTypeError", resourceCulture);
            }
        }
        
        internal static string EgaisShopWriteoffMarkCountNotEqualProductAmount {
            get {
                return ResourceManager.GetString("EgaisShopWriteoffMarkCountNotEqualProductAmount", resourceCulture);
            }
        }
        
        internal static string EgaisShopWriteoffStopUpdatesConfiramtionMessage {
            get {
                return ResourceManager.GetString("EgaisShopWriteoffStopUpdatesConfiramtionMessage", resourceCulture);
            }
        }
        
        internal static string EgaisSingleMarkAlreadySelectedInAnotherRecordToolTip {
            get {
                return ResourceManager.GetString("EgaisSingleMarkAlreadySelectedInAnotherRecordToolTip", resourceCulture);
            }
        }
        
        internal static string EgaisTransferFromShopEventsTitle {
            get {
                return ResourceManager.GetString("EgaisTransferFromShopEventsTitle", resourceCulture);
            }
        }
        
        internal static string EgaisTransferToShopEventsTitle {
            get {
                return ResourceManager.GetString("EgaisTransferToShopEventsTitle", resourceCulture);
            }
        }
        
        internal static string EgaisWriteoffNegativeBalance {
            get {
                return ResourceManager.GetString("EgaisWriteoffNegativeBalance", resourceCulture);
            }
        }
        
        internal static string EnterCashFlowCategory {
            get {
                return ResourceManager.GetString("EnterCashFlowCategory", resourceCulture);
            }
        }
        
        internal static string ErrorMessageCaption {
            get {
                return ResourceManager.GetString("ErrorMessageCaption", resourceCulture);
            }
        }
        
        internal static string ErrorSavingSettings {
            get {
                return ResourceManager.GetString("ErrorSavingSettings", resourceCulture);
            }
        }
        
        internal static string ExportBankStatementsAccessDenied {
            get {
                return ResourceManager.GetString("ExportBankStatementsAccessDenied", resourceCulture);
            }
        }
        
        internal static string ExportBankStatementsCaption {
            get {
                return ResourceManager.GetString("ExportBankStatementsCaption", resourceCulture);
            }
        }
        
        internal static string ExportBankStatementsCompleted {
            get {
                return ResourceManager.GetString("ExportBankStatementsCompleted", resourceCulture);
            }
        }
        
        internal static string ExportBankStatementsCreateFolderError {
            get {
                return ResourceManager.GetString("ExportBankStatementsCreateFolderError", resourceCulture);
            }
        }
        
        internal static string ExportBankStatementsEmptyDocumentList {
            get {
                return ResourceManager.GetString("ExportBankStatementsEmptyDocumentList", resourceCulture);
            }
        }
        
        internal static string ExportBankStatementsEmptyRecordList {
            get {
                return ResourceManager.GetString("ExportBankStatementsEmptyRecordList", resourceCulture);
            }
        }
        
        internal static string ExportBankStatementsEmptyTransactionList {
            get {
                return ResourceManager.GetString("ExportBankStatementsEmptyTransactionList", resourceCulture);
            }
        }
        
        internal static string ExportBankStatementsForm_ExportSettings {
            get {
                return ResourceManager.GetString("ExportBankStatementsForm_ExportSettings", resourceCulture);
            }
        }
        
        internal static string ExportBankStatementsForm_NotEnoughDataForExportToolTip {
            get {
                return ResourceManager.GetString("ExportBankStatementsForm_NotEnoughDataForExportToolTip", resourceCulture);
            }
        }
        
        internal static string ExportBankStatementsForm_UnableToMergeNotExportedLineToolTip {
            get {
                return ResourceManager.GetString("ExportBankStatementsForm_UnableToMergeNotExportedLineToolTip", resourceCulture);
            }
        }
        
        internal static string ExportBankStatementsFormToolTipProblemsCaption {
            get {
                return ResourceManager.GetString("ExportBankStatementsFormToolTipProblemsCaption", resourceCulture);
            }
        }
        
        internal static string ExportBankStatementsInvoicePaymentAccessDenied {
            get {
                return ResourceManager.GetString("ExportBankStatementsInvoicePaymentAccessDenied", resourceCulture);
            }
        }
        
        internal static string ExportBankStatementsRecordEmptyComment {
            get {
                return ResourceManager.GetString("ExportBankStatementsRecordEmptyComment", resourceCulture);
            }
        }
        
        internal static string ExportBankStatementsRecordEmptyPayer {
            get {
                return ResourceManager.GetString("ExportBankStatementsRecordEmptyPayer", resourceCulture);
            }
        }
        
        internal static string ExportBankStatementsRecordEmptyPayerBank {
            get {
                return ResourceManager.GetString("ExportBankStatementsRecordEmptyPayerBank", resourceCulture);
            }
        }
        
        internal static string ExportBankStatementsRecordEmptyPayerBankCIty {
            get {
                return ResourceManager.GetString("ExportBankStatementsRecordEmptyPayerBankCIty", resourceCulture);
            }
        }
        
        internal static string ExportBankStatementsRecordEmptyPayerBik {
            get {
                return ResourceManager.GetString("ExportBankStatementsRecordEmptyPayerBik", resourceCulture);
            }
        }
        
        internal static string ExportBankStatementsRecordEmptyPayerCorrespondentAccount {
            get {
                return ResourceManager.GetString("ExportBankStatementsRecordEmptyPayerCorrespondentAccount", resourceCulture);
            }
        }
        
        internal static string ExportBankStatementsRecordEmptyPayerSettlementAccount {
            get {
                return ResourceManager.GetString("ExportBankStatementsRecordEmptyPayerSettlementAccount", resourceCulture);
            }
        }
        
        internal static string ExportBankStatementsRecordEmptyPayerTaxpayerIdNumber {
            get {
                return ResourceManager.GetString("ExportBankStatementsRecordEmptyPayerTaxpayerIdNumber", resourceCulture);
            }
        }
        
        internal static string ExportBankStatementsRecordEmptyRecipient {
            get {
                return ResourceManager.GetString("ExportBankStatementsRecordEmptyRecipient", resourceCulture);
            }
        }
        
        internal static string ExportBankStatementsRecordEmptyRecipientBank {
            get {
                return ResourceManager.GetString("ExportBankStatementsRecordEmptyRecipientBank", resourceCulture);
            }
        }
        
        internal static string ExportBankStatementsRecordEmptyRecipientBankCity {
            get {
                return ResourceManager.GetString("ExportBankStatementsRecordEmptyRecipientBankCity", resourceCulture);
            }
        }
        
        internal static string ExportBankStatementsRecordEmptyRecipientCorrespondentAccount {
            get {
                return ResourceManager.GetString("ExportBankStatementsRecordEmptyRecipientCorrespondentAccount", resourceCulture);
            }
        }
        
        internal static string ExportBankStatementsRecordEmptyRecipientSettlementAccount {
            get {
                return ResourceManager.GetString("ExportBankStatementsRecordEmptyRecipientSettlementAccount", resourceCulture);
            }
        }
        
        internal static string ExportBankStatementsRecordEmptyRecipientTaxpayerIdNumber {
            get {
                return ResourceManager.GetString("ExportBankStatementsRecordEmptyRecipientTaxpayerIdNumber", resourceCulture);
            }
        }
        
        internal static string ExportBankStatementsRecordEmptyRecipienttBik {
            get {
                return ResourceManager.GetString("ExportBankStatementsRecordEmptyRecipienttBik", resourceCulture);
            }
        }
        
        internal static string ExportBankStatementsRecordInvalidDate {
            get {
                return ResourceManager.GetString("ExportBankStatementsRecordInvalidDate", resourceCulture);
            }
        }
        
        internal static string ExportBankStatementsRecordInvalidNumber {
            get {
                return ResourceManager.GetString("ExportBankStatementsRecordInvalidNumber", resourceCulture);
            }
        }
        
        internal static string ExportBankStatementsRecordInvalidSum {
            get {
                return ResourceManager.GetString("ExportBankStatementsRecordInvalidSum", resourceCulture);
            }
        }
        
        internal static string ExportBankStatementsRecordTypeDocument {
            get {
                return ResourceManager.GetString("ExportBankStatementsRecordTypeDocument", resourceCulture);
            }
        }
        
        internal static string ExportBankStatementsRecordTypeMerged {
            get {
                return ResourceManager.GetString("ExportBankStatementsRecordTypeMerged", resourceCulture);
            }
        }
        
        internal static string ExportBankStatementsRecordTypeTransaction {
            get {
                return ResourceManager.GetString("ExportBankStatementsRecordTypeTransaction", resourceCulture);
            }
        }
        
        internal static string ExportBankStatementsViewChartOfAccountsAccessDenied {
            get {
                return ResourceManager.GetString("ExportBankStatementsViewChartOfAccountsAccessDenied", resourceCulture);
            }
        }
        
        internal static string ExportBankStatementsWriteFileError {
            get {
                return ResourceManager.GetString("ExportBankStatementsWriteFileError", resourceCulture);
            }
        }
        
        internal static string ExportRecordStatusExported {
            get {
                return ResourceManager.GetString("ExportRecordStatusExported", resourceCulture);
            }
        }
        
        internal static string ExportRecordStatusExportError {
            get {
                return ResourceManager.GetString("ExportRecordStatusExportError", resourceCulture);
            }
        }
        
        internal static string ExportRecordStatusInvalid {
            get {
                return ResourceManager.GetString("ExportRecordStatusInvalid", resourceCulture);
            }
        }
    }
}
