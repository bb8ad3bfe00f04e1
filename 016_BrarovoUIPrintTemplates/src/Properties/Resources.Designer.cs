namespace Brarovo.UI.PrintTemplates.Properties {
    /// <summary>
    ///   Класс ресурса со строгой типизацией для поиска локализованных строк и т.д.
    /// </summary>
    // Этот класс был автоматически создан клиентом StronglyTypedResourceBuilder
    // с помощью такого средства, как ResGen или Visual Studio.
    // Чтобы добавить или удалить член, измените файл .ResX, а затем перезапустите ResGen
    // с параметром /str или перестройте свой проект VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        /// <summary>
        ///   Возвращает кэшированный экземпляр ResourceManager, использованный этим классом.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Brarovo.UI.PrintTemplates.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Перезаписывает свойство CurrentUICulture текущего потока для всех
        ///   обращений к ресурсу с помощью этого класса ресурса со строгой типизацией.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static byte[] AccemblyChartTemplate {
            get {
                object obj = ResourceManager.GetObject("AccemblyChartTemplate", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static string AccemblyChartTemplateTitle {
            get {
                return ResourceManager.GetString("AccemblyChartTemplateTitle", resourceCulture);
            }
        }
        
        internal static string ACHierarchicalReportTemplateTitle {
            get {
                return ResourceManager.GetString("ACHierarchicalReportTemplateTitle", resourceCulture);
            }
        }
        
        internal static string ACHierarcicalReportTemplate_FlowChart {
            get {
                return ResourceManager.GetString("ACHierarcicalReportTemplate_FlowChart", resourceCulture);
            }
        }
        
        internal static string ACHierarcicalReportTemplate_GrossUnit {
            get {
                return ResourceManager.GetString("ACHierarcicalReportTemplate_GrossUnit", resourceCulture);
            }
        }
        
        internal static string ACHierarcicalReportTemplate_GrossWeight {
            get {
                return ResourceManager.GetString("ACHierarcicalReportTemplate_GrossWeight", resourceCulture);
            }
        }
        
        internal static string ACHierarcicalReportTemplate_Kg {
            get {
                return ResourceManager.GetString("ACHierarcicalReportTemplate_Kg", resourceCulture);
            }
        }
        
        internal static string ACHierarcicalReportTemplate_Level {
            get {
                return ResourceManager.GetString("ACHierarcicalReportTemplate_Level", resourceCulture);
            }
        }
        
        internal static string ACHierarcicalReportTemplate_NetWeight {
            get {
                return ResourceManager.GetString("ACHierarcicalReportTemplate_NetWeight", resourceCulture);
            }
        }
        
        internal static string ACHierarcicalReportTemplate_Number {
            get {
                return ResourceManager.GetString("ACHierarcicalReportTemplate_Number", resourceCulture);
            }
        }
        
        internal static string ACHierarcicalReportTemplate_ProductName {
            get {
                return ResourceManager.GetString("ACHierarcicalReportTemplate_ProductName", resourceCulture);
            }
        }
        
        internal static string ACHierarcicalReportTemplate_Scope {
            get {
                return ResourceManager.GetString("ACHierarcicalReportTemplate_Scope", resourceCulture);
            }
        }
        
        internal static string ACHierarcicalReportTemplate_Total {
            get {
                return ResourceManager.GetString("ACHierarcicalReportTemplate_Total", resourceCulture);
            }
        }
        
        internal static string ACHierarcicalReportTemplate_Unit {
            get {
                return ResourceManager.GetString("ACHierarcicalReportTemplate_Unit", resourceCulture);
            }
        }
        
        internal static string ACHierarcicalReportTemplate_WeightOfFinishedProduct {
            get {
                return ResourceManager.GetString("ACHierarcicalReportTemplate_WeightOfFinishedProduct", resourceCulture);
            }
        }
        
        internal static string ACTemplate_AccordingToCertificateStudy {
            get {
                return ResourceManager.GetString("ACTemplate_AccordingToCertificateStudy", resourceCulture);
            }
        }
        
        internal static string ACTemplate_Approved {
            get {
                return ResourceManager.GetString("ACTemplate_Approved", resourceCulture);
            }
        }
        
        internal static string ACTemplate_Carbohydrates {
            get {
                return ResourceManager.GetString("ACTemplate_Carbohydrates", resourceCulture);
            }
        }
        
        internal static string ACTemplate_DemandForQuality {
            get {
                return ResourceManager.GetString("ACTemplate_DemandForQuality", resourceCulture);
            }
        }
        
        internal static string ACTemplate_Executor {
            get {
                return ResourceManager.GetString("ACTemplate_Executor", resourceCulture);
            }
        }
        
        internal static string ACTemplate_Exit {
            get {
                return ResourceManager.GetString("ACTemplate_Exit", resourceCulture);
            }
        }
        
        internal static string ACTemplate_Fats {
            get {
                return ResourceManager.GetString("ACTemplate_Fats", resourceCulture);
            }
        }
        
        internal static string ACTemplate_FlowChart {
            get {
                return ResourceManager.GetString("ACTemplate_FlowChart", resourceCulture);
            }
        }
        
        internal static string ACTemplate_FoodRawMaterials {
            get {
                return ResourceManager.GetString("ACTemplate_FoodRawMaterials", resourceCulture);
            }
        }
        
        internal static string ACTemplate_FoodTechnology {
            get {
                return ResourceManager.GetString("ACTemplate_FoodTechnology", resourceCulture);
            }
        }
        
        internal static string ACTemplate_GrossPerUnitOfMeasure {
            get {
                return ResourceManager.GetString("ACTemplate_GrossPerUnitOfMeasure", resourceCulture);
            }
        }
        
        internal static string ACTemplate_GrossWeight {
            get {
                return ResourceManager.GetString("ACTemplate_GrossWeight", resourceCulture);
            }
        }
        
        internal static string ACTemplate_GrossWeightKg {
            get {
                return ResourceManager.GetString("ACTemplate_GrossWeightKg", resourceCulture);
            }
        }
        
        internal static string ACTemplate_IndicatorsOfQualityAndSafety {
            get {
                return ResourceManager.GetString("ACTemplate_IndicatorsOfQualityAndSafety", resourceCulture);
            }
        }
        
        internal static string ACTemplate_Inventory {
            get {
                return ResourceManager.GetString("ACTemplate_Inventory", resourceCulture);
            }
        }
        
        internal static string ACTemplate_Kcal {
            get {
                return ResourceManager.GetString("ACTemplate_Kcal", resourceCulture);
            }
        }
        
        internal static string ACTemplate_Kg {
            get {
                return ResourceManager.GetString("ACTemplate_Kg", resourceCulture);
            }
        }
        
        internal static string ACTemplate_KJoul {
            get {
                return ResourceManager.GetString("ACTemplate_KJoul", resourceCulture);
            }
        }
        
        internal static string ACTemplate_Manager {
            get {
                return ResourceManager.GetString("ACTemplate_Manager", resourceCulture);
            }
        }
        
        internal static string ACTemplate_NameOnCheck {
            get {
                return ResourceManager.GetString("ACTemplate_NameOnCheck", resourceCulture);
            }
        }
        
        internal static string ACTemplate_NetWeight {
            get {
                return ResourceManager.GetString("ACTemplate_NetWeight", resourceCulture);
            }
        }
        
        internal static string ACTemplate_NetWeightKg {
            get {
                return ResourceManager.GetString("ACTemplate_NetWeightKg", resourceCulture);
            }
        }
        
        internal static string ACTemplate_NormaBookmark {
            get {
                return ResourceManager.GetString("ACTemplate_NormaBookmark", resourceCulture);
            }
        }
        
        internal static string ACTemplate_NormaBookmarkKg {
            get {
                return ResourceManager.GetString("ACTemplate_NormaBookmarkKg", resourceCulture);
            }
        }
        
        internal static string ACTemplate_Note {
            get {
                return ResourceManager.GetString("ACTemplate_Note", resourceCulture);
            }
        }
        
        internal static string ACTemplate_Number {
            get {
                return ResourceManager.GetString("ACTemplate_Number", resourceCulture);
            }
        }
        
        internal static string ACTemplate_NutritionalFacts {
            get {
                return ResourceManager.GetString("ACTemplate_NutritionalFacts", resourceCulture);
            }
        }
        
        internal static string ACTemplate_OrganolepticCharacteristics {
            get {
                return ResourceManager.GetString("ACTemplate_OrganolepticCharacteristics", resourceCulture);
            }
        }
        
        internal static string ACTemplate_ProcessEngineer {
            get {
                return ResourceManager.GetString("ACTemplate_ProcessEngineer", resourceCulture);
            }
        }
        
        internal static string ACTemplate_ProductName {
            get {
                return ResourceManager.GetString("ACTemplate_ProductName", resourceCulture);
            }
        }
        
        internal static string ACTemplate_Proteins {
            get {
                return ResourceManager.GetString("ACTemplate_Proteins", resourceCulture);
            }
        }
        
        internal static string ACTemplate_SalesAndStorage {
            get {
                return ResourceManager.GetString("ACTemplate_SalesAndStorage", resourceCulture);
            }
        }
        
        internal static string ACTemplate_Scope {
            get {
                return ResourceManager.GetString("ACTemplate_Scope", resourceCulture);
            }
        }
        
        internal static string ACTemplate_ScopeDish {
            get {
                return ResourceManager.GetString("ACTemplate_ScopeDish", resourceCulture);
            }
        }
        
        internal static string ACTemplate_ShelfLife {
            get {
                return ResourceManager.GetString("ACTemplate_ShelfLife", resourceCulture);
            }
        }
        
        internal static string ACTemplate_Signature {
            get {
                return ResourceManager.GetString("ACTemplate_Signature", resourceCulture);
            }
        }
        
        internal static string ACTemplate_SignatureEngineer {
            get {
                return ResourceManager.GetString("ACTemplate_SignatureEngineer", resourceCulture);
            }
        }
        
        internal static string ACTemplate_SignatureExecutor {
            get {
                return ResourceManager.GetString("ACTemplate_SignatureExecutor", resourceCulture);
            }
        }
        
        internal static string ACTemplate_Storage {
            get {
                return ResourceManager.GetString("ACTemplate_Storage", resourceCulture);
            }
        }
        
        internal static string ACTemplate_TechnicalAndTechnologicalMap {
            get {
                return ResourceManager.GetString("ACTemplate_TechnicalAndTechnologicalMap", resourceCulture);
            }
        }
        
        internal static string ACTemplate_Total {
            get {
                return ResourceManager.GetString("ACTemplate_Total", resourceCulture);
            }
        }
        
        internal static string ACTemplate_TotalRawMaterials {
            get {
                return ResourceManager.GetString("ACTemplate_TotalRawMaterials", resourceCulture);
            }
        }
        
        internal static string ACTemplate_TotalWeight {
            get {
                return ResourceManager.GetString("ACTemplate_TotalWeight", resourceCulture);
            }
        }
        
        internal static string ACTemplate_Unit {
            get {
                return ResourceManager.GetString("ACTemplate_Unit", resourceCulture);
            }
        }
        
        internal static string ACTemplate_WeightOfFinished {
            get {
                return ResourceManager.GetString("ACTemplate_WeightOfFinished", resourceCulture);
            }
        }
        
        internal static string ACTemplate_WeightOfFinishedDish {
            get {
                return ResourceManager.GetString("ACTemplate_WeightOfFinishedDish", resourceCulture);
            }
        }
        
        internal static string ACTemplate_WeightOfFinishedProduct {
            get {
                return ResourceManager.GetString("ACTemplate_WeightOfFinishedProduct", resourceCulture);
            }
        }
        
        internal static string ACTemplateItemRegistrationRealizationRequirements {
            get {
                return ResourceManager.GetString("ACTemplateItemRegistrationRealizationRequirements", resourceCulture);
            }
        }
        
        internal static string AlcoholJournalTemplateTitle {
            get {
                return ResourceManager.GetString("AlcoholJournalTemplateTitle", resourceCulture);
            }
        }
        
        internal static string AllAccemblyChartsTemplate_Code {
            get {
                return ResourceManager.GetString("AllAccemblyChartsTemplate_Code", resourceCulture);
            }
        }
        
        internal static string AllAccemblyChartsTemplate_Exit {
            get {
                return ResourceManager.GetString("AllAccemblyChartsTemplate_Exit", resourceCulture);
            }
        }
        
        internal static string AllAccemblyChartsTemplate_Gross {
            get {
                return ResourceManager.GetString("AllAccemblyChartsTemplate_Gross", resourceCulture);
            }
        }
        
        internal static string AllAccemblyChartsTemplate_ListOfSets {
            get {
                return ResourceManager.GetString("AllAccemblyChartsTemplate_ListOfSets", resourceCulture);
            }
        }
        
        internal static string AllAccemblyChartsTemplate_LossesAtColdTreatment {
            get {
                return ResourceManager.GetString("AllAccemblyChartsTemplate_LossesAtColdTreatment", resourceCulture);
            }
        }
        
        internal static string AllAccemblyChartsTemplate_LossesAtHotTreatment {
            get {
                return ResourceManager.GetString("AllAccemblyChartsTemplate_LossesAtHotTreatment", resourceCulture);
            }
        }
        
        internal static string AllAccemblyChartsTemplate_Name {
            get {
                return ResourceManager.GetString("AllAccemblyChartsTemplate_Name", resourceCulture);
            }
        }
        
        internal static string AllAccemblyChartsTemplate_Net {
            get {
                return ResourceManager.GetString("AllAccemblyChartsTemplate_Net", resourceCulture);
            }
        }
        
        internal static string AllAccemblyChartsTemplate_Type {
            get {
                return ResourceManager.GetString("AllAccemblyChartsTemplate_Type", resourceCulture);
            }
        }
        
        internal static string AllAccemblyChartsTemplate_Unit {
            get {
                return ResourceManager.GetString("AllAccemblyChartsTemplate_Unit", resourceCulture);
            }
        }
        
        internal static string AllAccemblyChartsTemplateTitle {
            get {
                return ResourceManager.GetString("AllAccemblyChartsTemplateTitle", resourceCulture);
            }
        }
        
        internal static string AssemblyChartReportBaseControllerInvalidReportTemplate {
            get {
                return ResourceManager.GetString("AssemblyChartReportBaseControllerInvalidReportTemplate", resourceCulture);
            }
        }
        
        internal static string BankAccountDataFormat {
            get {
                return ResourceManager.GetString("BankAccountDataFormat", resourceCulture);
            }
        }
        
        internal static string BeerAlcoholDeclaration12TemplateTitle {
            get {
                return ResourceManager.GetString("BeerAlcoholDeclaration12TemplateTitle", resourceCulture);
            }
        }
        
        internal static string BeerAlcoholDeclaration8TemplateTitle {
            get {
                return ResourceManager.GetString("BeerAlcoholDeclaration8TemplateTitle", resourceCulture);
            }
        }
        
        internal static string CashDesksTemplate_AccountingDay {
            get {
                return ResourceManager.GetString("CashDesksTemplate_AccountingDay", resourceCulture);
            }
        }
        
        internal static string CashDesksTemplate_AmountSales {
            get {
                return ResourceManager.GetString("CashDesksTemplate_AmountSales", resourceCulture);
            }
        }
        
        internal static string CashDesksTemplate_AnsCashier {
            get {
                return ResourceManager.GetString("CashDesksTemplate_AnsCashier", resourceCulture);
            }
        }
        
        internal static string CashDesksTemplate_BegResidue {
            get {
                return ResourceManager.GetString("CashDesksTemplate_BegResidue", resourceCulture);
            }
        }
        
        internal static string CashDesksTemplate_Cash {
            get {
                return ResourceManager.GetString("CashDesksTemplate_Cash", resourceCulture);
            }
        }
        
        internal static string CashDesksTemplate_CashChange {
            get {
                return ResourceManager.GetString("CashDesksTemplate_CashChange", resourceCulture);
            }
        }
        
        internal static string CashDesksTemplate_Closed {
            get {
                return ResourceManager.GetString("CashDesksTemplate_Closed", resourceCulture);
            }
        }
        
        internal static string CashDesksTemplate_Difference {
            get {
                return ResourceManager.GetString("CashDesksTemplate_Difference", resourceCulture);
            }
        }
        
        internal static string CashDesksTemplate_Entry {
            get {
                return ResourceManager.GetString("CashDesksTemplate_Entry", resourceCulture);
            }
        }
        
        internal static string CashDesksTemplate_Exemptions {
            get {
                return ResourceManager.GetString("CashDesksTemplate_Exemptions", resourceCulture);
            }
        }
        
        internal static string CashDesksTemplate_FinalResidue {
            get {
                return ResourceManager.GetString("CashDesksTemplate_FinalResidue", resourceCulture);
            }
        }
        
        internal static string CashDesksTemplate_FiscalNumber {
            get {
                return ResourceManager.GetString("CashDesksTemplate_FiscalNumber", resourceCulture);
            }
        }
        
        internal static string CashDesksTemplate_ForPeriod {
            get {
                return ResourceManager.GetString("CashDesksTemplate_ForPeriod", resourceCulture);
            }
        }
        
        internal static string CashDesksTemplate_Manager {
            get {
                return ResourceManager.GetString("CashDesksTemplate_Manager", resourceCulture);
            }
        }
        
        internal static string CashDesksTemplate_NumberCase {
            get {
                return ResourceManager.GetString("CashDesksTemplate_NumberCase", resourceCulture);
            }
        }
        
        internal static string CashDesksTemplate_NumberChange {
            get {
                return ResourceManager.GetString("CashDesksTemplate_NumberChange", resourceCulture);
            }
        }
        
        internal static string CashDesksTemplate_Of {
            get {
                return ResourceManager.GetString("CashDesksTemplate_Of", resourceCulture);
            }
        }
        
        internal static string CashDesksTemplate_Open {
            get {
                return ResourceManager.GetString("CashDesksTemplate_Open", resourceCulture);
            }
        }
        
        internal static string CashDesksTemplate_Organization {
            get {
                return ResourceManager.GetString("CashDesksTemplate_Organization", resourceCulture);
            }
        }
        
        internal static string CashDesksTemplate_Revenue {
            get {
                return ResourceManager.GetString("CashDesksTemplate_Revenue", resourceCulture);
            }
        }
        
        internal static string CashDesksTemplate_State {
            get {
                return ResourceManager.GetString("CashDesksTemplate_State", resourceCulture);
            }
        }
        
        internal static string CashDesksTemplate_WriteOffs {
            get {
                return ResourceManager.GetString("CashDesksTemplate_WriteOffs", resourceCulture);
            }
        }
        
        internal static string CashDesksTemplateTitle {
            get {
                return ResourceManager.GetString("CashDesksTemplateTitle", resourceCulture);
            }
        }
        
        internal static string CertificateNumberAndShippingDateMask {
            get {
                return ResourceManager.GetString("CertificateNumberAndShippingDateMask", resourceCulture);
            }
        }
        
        internal static string CertificateOfQualityTemplate_AmountUnit {
            get {
                return ResourceManager.GetString("CertificateOfQualityTemplate_AmountUnit", resourceCulture);
            }
        }
        
        internal static string CertificateOfQualityTemplate_CertificateCompliance {
            get {
                return ResourceManager.GetString("CertificateOfQualityTemplate_CertificateCompliance", resourceCulture);
            }
        }
        
        internal static string CertificateOfQualityTemplate_CertificateOfCompliance {
            get {
                return ResourceManager.GetString("CertificateOfQualityTemplate_CertificateOfCompliance", resourceCulture);
            }
        }
        
        internal static string CertificateOfQualityTemplate_CertificateOfQuality {
            get {
                return ResourceManager.GetString("CertificateOfQualityTemplate_CertificateOfQuality", resourceCulture);
            }
        }
        
        internal static string CertificateOfQualityTemplate_ConvStorage {
            get {
                return ResourceManager.GetString("CertificateOfQualityTemplate_ConvStorage", resourceCulture);
            }
        }
        
        internal static string CertificateOfQualityTemplate_DateOfManufacture {
            get {
                return ResourceManager.GetString("CertificateOfQualityTemplate_DateOfManufacture", resourceCulture);
            }
        }
        
        internal static string CertificateOfQualityTemplate_DescriptionOfAnArticle {
            get {
                return ResourceManager.GetString("CertificateOfQualityTemplate_DescriptionOfAnArticle", resourceCulture);
            }
        }
        
        internal static string CertificateOfQualityTemplate_IssuedForTheseProducts {
            get {
                return ResourceManager.GetString("CertificateOfQualityTemplate_IssuedForTheseProducts", resourceCulture);
            }
        }
        
        internal static string CertificateOfQualityTemplate_MadeInAmount {
            get {
                return ResourceManager.GetString("CertificateOfQualityTemplate_MadeInAmount", resourceCulture);
            }
        }
        
        internal static string CertificateOfQualityTemplate_Obtained {
            get {
                return ResourceManager.GetString("CertificateOfQualityTemplate_Obtained", resourceCulture);
            }
        }
        
        internal static string CertificateOfQualityTemplate_PostedInRestaurant {
            get {
                return ResourceManager.GetString("CertificateOfQualityTemplate_PostedInRestaurant", resourceCulture);
            }
        }
        
        internal static string CertificateOfQualityTemplate_ProductsMeetSafety {
            get {
                return ResourceManager.GetString("CertificateOfQualityTemplate_ProductsMeetSafety", resourceCulture);
            }
        }
        
        internal static string CertificateOfQualityTemplate_RegulatoryTechnologicalDocumentation {
            get {
                return ResourceManager.GetString("CertificateOfQualityTemplate_RegulatoryTechnologicalDocumentation", resourceCulture);
            }
        }
        
        internal static string CertificateOfQualityTemplate_SanitaryEpidemiologicalConclusion {
            get {
                return ResourceManager.GetString("CertificateOfQualityTemplate_SanitaryEpidemiologicalConclusion", resourceCulture);
            }
        }
        
        internal static string CertificateOfQualityTemplate_ShippingDate {
            get {
                return ResourceManager.GetString("CertificateOfQualityTemplate_ShippingDate", resourceCulture);
            }
        }
        
        internal static string CertificateOfQualityTemplate_SignatureOfPerson {
            get {
                return ResourceManager.GetString("CertificateOfQualityTemplate_SignatureOfPerson", resourceCulture);
            }
        }
        
        internal static string CertificateOfQualityTemplate_Unit {
            get {
                return ResourceManager.GetString("CertificateOfQualityTemplate_Unit", resourceCulture);
            }
        }
        
        internal static string CertificateOfQualityTemplateTitle {
            get {
                return ResourceManager.GetString("CertificateOfQualityTemplateTitle", resourceCulture);
            }
        }
        
        internal static string CertificateTemplateTitle {
            get {
                return ResourceManager.GetString("CertificateTemplateTitle", resourceCulture);
            }
        }
        
        internal static string ConceptionOP6TemplateTitle {
            get {
                return ResourceManager.GetString("ConceptionOP6TemplateTitle", resourceCulture);
            }
        }
        
        internal static string ConsolidatedOrderTemplate_Article {
            get {
                return ResourceManager.GetString("ConsolidatedOrderTemplate_Article", resourceCulture);
            }
        }
        
        internal static string ConsolidatedOrderTemplate_ConsolidatedOrder {
            get {
                return ResourceManager.GetString("ConsolidatedOrderTemplate_ConsolidatedOrder", resourceCulture);
            }
        }
        
        internal static string ConsolidatedOrderTemplate_ConsolidatedOrderBaggers {
            get {
                return ResourceManager.GetString("ConsolidatedOrderTemplate_ConsolidatedOrderBaggers", resourceCulture);
            }
        }
        
        internal static string ConsolidatedOrderTemplate_Goods {
            get {
                return ResourceManager.GetString("ConsolidatedOrderTemplate_Goods", resourceCulture);
            }
        }
        
        internal static string ConsolidatedOrderTemplate_Number {
            get {
                return ResourceManager.GetString("ConsolidatedOrderTemplate_Number", resourceCulture);
            }
        }
        
        internal static string ConsolidatedOrderTemplate_PlanProduction {
            get {
                return ResourceManager.GetString("ConsolidatedOrderTemplate_PlanProduction", resourceCulture);
            }
        }
        
        internal static string ConsolidatedOrderTemplate_PrePacking {
            get {
                return ResourceManager.GetString("ConsolidatedOrderTemplate_PrePacking", resourceCulture);
            }
        }
        
        internal static string ConsolidatedOrderTemplate_ProductionPlanBaggers {
            get {
                return ResourceManager.GetString("ConsolidatedOrderTemplate_ProductionPlanBaggers", resourceCulture);
            }
        }
        
        internal static string ConsolidatedOrderTemplate_Remains {
            get {
                return ResourceManager.GetString("ConsolidatedOrderTemplate_Remains", resourceCulture);
            }
        }
        
        internal static string ConsolidatedOrderTemplate_ReorderingBaggers {
            get {
                return ResourceManager.GetString("ConsolidatedOrderTemplate_ReorderingBaggers", resourceCulture);
            }
        }
        
        internal static string ConsolidatedOrderTemplate_Unit {
            get {
                return ResourceManager.GetString("ConsolidatedOrderTemplate_Unit", resourceCulture);
            }
        }
        
        internal static string ConsolidatedOrderTemplateTitle {
            get {
                return ResourceManager.GetString("ConsolidatedOrderTemplateTitle", resourceCulture);
            }
        }
        
        internal static string ConsolidatedOutgoingInvoice_Code {
            get {
                return ResourceManager.GetString("ConsolidatedOutgoingInvoice_Code", resourceCulture);
            }
        }
        
        internal static string ConsolidatedOutgoingInvoice_Container {
            get {
                return ResourceManager.GetString("ConsolidatedOutgoingInvoice_Container", resourceCulture);
            }
        }
        
        internal static string ConsolidatedOutgoingInvoice_DocumentDate {
            get {
                return ResourceManager.GetString("ConsolidatedOutgoingInvoice_DocumentDate", resourceCulture);
            }
        }
        
        internal static string ConsolidatedOutgoingInvoice_Number {
            get {
                return ResourceManager.GetString("ConsolidatedOutgoingInvoice_Number", resourceCulture);
            }
        }
        
        internal static string ConsolidatedOutgoingInvoice_Product {
            get {
                return ResourceManager.GetString("ConsolidatedOutgoingInvoice_Product", resourceCulture);
            }
        }
        
        internal static string ConsolidatedOutgoingInvoice_StoreFrom {
            get {
                return ResourceManager.GetString("ConsolidatedOutgoingInvoice_StoreFrom", resourceCulture);
            }
        }
        
        internal static string ConsolidatedOutgoingInvoice_Title {
            get {
                return ResourceManager.GetString("ConsolidatedOutgoingInvoice_Title", resourceCulture);
            }
        }
        
        internal static string ConsolidatedOutgoingInvoice_TotalAmount {
            get {
                return ResourceManager.GetString("ConsolidatedOutgoingInvoice_TotalAmount", resourceCulture);
            }
        }
        
        internal static string ConsolidatedOutgoingInvoice_Unit {
            get {
                return ResourceManager.GetString("ConsolidatedOutgoingInvoice_Unit", resourceCulture);
            }
        }
        
        internal static string ConsolidatedOutgoingInvoiceTemplateTitle {
            get {
                return ResourceManager.GetString("ConsolidatedOutgoingInvoiceTemplateTitle", resourceCulture);
            }
        }
        
        internal static byte[] ConsolidatedPriceListByCategoryTemplate {
            get {
                object obj = ResourceManager.GetObject("ConsolidatedPriceListByCategoryTemplate", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static string ConsolidatedPriceListByCategoryTemplateContainer {
            get {
                return ResourceManager.GetString("ConsolidatedPriceListByCategoryTemplateContainer", resourceCulture);
            }
        }
        
        internal static byte[] ConsolidatedPriceListByDepartmentTemplate {
            get {
                object obj = ResourceManager.GetObject("ConsolidatedPriceListByDepartmentTemplate", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static string ConsolidatedPriceListByDepartmentTemplateContainer {
            get {
                return ResourceManager.GetString("ConsolidatedPriceListByDepartmentTemplateContainer", resourceCulture);
            }
        }
        
        internal static string ConsolidatedPriceListReportTemplate_Cost {
            get {
                return ResourceManager.GetString("ConsolidatedPriceListReportTemplate_Cost", resourceCulture);
            }
        }
        
        internal static string ConsolidatedPriceListReportTemplate_Group {
            get {
                return ResourceManager.GetString("ConsolidatedPriceListReportTemplate_Group", resourceCulture);
            }
        }
        
        internal static string ConsolidatedPriceListReportTemplate_Header {
            get {
                return ResourceManager.GetString("ConsolidatedPriceListReportTemplate_Header", resourceCulture);
            }
        }
        
        internal static string ConsolidatedPriceListReportTemplate_Markup {
            get {
                return ResourceManager.GetString("ConsolidatedPriceListReportTemplate_Markup", resourceCulture);
            }
        }
        
        internal static string ConsolidatedPriceListReportTemplate_Price {
            get {
                return ResourceManager.GetString("ConsolidatedPriceListReportTemplate_Price", resourceCulture);
            }
        }
        
        internal static string CorrespondentAccountFormat {
            get {
                return ResourceManager.GetString("CorrespondentAccountFormat", resourceCulture);
            }
        }
        
        internal static string CostPriceCardTemplate_AffirmDirector {
            get {
                return ResourceManager.GetString("CostPriceCardTemplate_AffirmDirector", resourceCulture);
            }
        }
        
        internal static string CostPriceCardTemplate_CalculationWas {
            get {
                return ResourceManager.GetString("CostPriceCardTemplate_CalculationWas", resourceCulture);
            }
        }
        
        internal static string CostPriceCardTemplate_Cost {
            get {
                return ResourceManager.GetString("CostPriceCardTemplate_Cost", resourceCulture);
            }
        }
        
        internal static string CostPriceCardTemplate_CostPrice {
            get {
                return ResourceManager.GetString("CostPriceCardTemplate_CostPrice", resourceCulture);
            }
        }
        
        internal static string CostPriceCardTemplate_Exit {
            get {
                return ResourceManager.GetString("CostPriceCardTemplate_Exit", resourceCulture);
            }
        }
        
        internal static string CostPriceCardTemplate_GoodsName {
            get {
                return ResourceManager.GetString("CostPriceCardTemplate_GoodsName", resourceCulture);
            }
        }
        
        internal static string CostPriceCardTemplate_Gross {
            get {
                return ResourceManager.GetString("CostPriceCardTemplate_Gross", resourceCulture);
            }
        }
        
        internal static string CostPriceCardTemplate_GrossKg {
            get {
                return ResourceManager.GetString("CostPriceCardTemplate_GrossKg", resourceCulture);
            }
        }
        
        internal static string CostPriceCardTemplate_HeadProduction {
            get {
                return ResourceManager.GetString("CostPriceCardTemplate_HeadProduction", resourceCulture);
            }
        }
        
        internal static string CostPriceCardTemplate_MapCostingNumber {
            get {
                return ResourceManager.GetString("CostPriceCardTemplate_MapCostingNumber", resourceCulture);
            }
        }
        
        internal static string CostPriceCardTemplate_Name {
            get {
                return ResourceManager.GetString("CostPriceCardTemplate_Name", resourceCulture);
            }
        }
        
        internal static string CostPriceCardTemplate_NetKg {
            get {
                return ResourceManager.GetString("CostPriceCardTemplate_NetKg", resourceCulture);
            }
        }
        
        internal static string CostPriceCardTemplate_Number {
            get {
                return ResourceManager.GetString("CostPriceCardTemplate_Number", resourceCulture);
            }
        }
        
        internal static string CostPriceCardTemplate_Organization {
            get {
                return ResourceManager.GetString("CostPriceCardTemplate_Organization", resourceCulture);
            }
        }
        
        internal static string CostPriceCardTemplate_PriceWithoutVAT {
            get {
                return ResourceManager.GetString("CostPriceCardTemplate_PriceWithoutVAT", resourceCulture);
            }
        }
        
        internal static string CostPriceCardTemplate_PriceWithVAT {
            get {
                return ResourceManager.GetString("CostPriceCardTemplate_PriceWithVAT", resourceCulture);
            }
        }
        
        internal static string CostPriceCardTemplate_Surcharge {
            get {
                return ResourceManager.GetString("CostPriceCardTemplate_Surcharge", resourceCulture);
            }
        }
        
        internal static string CostPriceCardTemplate_Total {
            get {
                return ResourceManager.GetString("CostPriceCardTemplate_Total", resourceCulture);
            }
        }
        
        internal static string CostPriceCardTemplate_Type {
            get {
                return ResourceManager.GetString("CostPriceCardTemplate_Type", resourceCulture);
            }
        }
        
        internal static string CostPriceCardTemplate_Unit {
            get {
                return ResourceManager.GetString("CostPriceCardTemplate_Unit", resourceCulture);
            }
        }
        
        internal static string CostPriceCardTemplate_VAT {
            get {
                return ResourceManager.GetString("CostPriceCardTemplate_VAT", resourceCulture);
            }
        }
        
        internal static string CostPriceCardTemplateTitle {
            get {
                return ResourceManager.GetString("CostPriceCardTemplateTitle", resourceCulture);
            }
        }
        
        internal static string CostPriceChangeTemplate_AtEndOfPeriod {
            get {
                return ResourceManager.GetString("CostPriceChangeTemplate_AtEndOfPeriod", resourceCulture);
            }
        }
        
        internal static string CostPriceChangeTemplate_BeginningOfPeriod {
            get {
                return ResourceManager.GetString("CostPriceChangeTemplate_BeginningOfPeriod", resourceCulture);
            }
        }
        
        internal static string CostPriceChangeTemplate_Change {
            get {
                return ResourceManager.GetString("CostPriceChangeTemplate_Change", resourceCulture);
            }
        }
        
        internal static string CostPriceChangeTemplate_Cost {
            get {
                return ResourceManager.GetString("CostPriceChangeTemplate_Cost", resourceCulture);
            }
        }
        
        internal static string CostPriceChangeTemplate_Margin {
            get {
                return ResourceManager.GetString("CostPriceChangeTemplate_Margin", resourceCulture);
            }
        }
        
        internal static string CostPriceChangeTemplate_NameDishes {
            get {
                return ResourceManager.GetString("CostPriceChangeTemplate_NameDishes", resourceCulture);
            }
        }
        
        internal static string CostPriceChangeTemplate_NameOfCompany {
            get {
                return ResourceManager.GetString("CostPriceChangeTemplate_NameOfCompany", resourceCulture);
            }
        }
        
        internal static string CostPriceChangeTemplate_SalePrice {
            get {
                return ResourceManager.GetString("CostPriceChangeTemplate_SalePrice", resourceCulture);
            }
        }
        
        internal static string CostPriceChangeTemplate_StatementOfChangesInCost {
            get {
                return ResourceManager.GetString("CostPriceChangeTemplate_StatementOfChangesInCost", resourceCulture);
            }
        }
        
        internal static string CostPriceChangeTemplateTitle {
            get {
                return ResourceManager.GetString("CostPriceChangeTemplateTitle", resourceCulture);
            }
        }
        
        internal static string CreatingReportsTitle {
            get {
                return ResourceManager.GetString("CreatingReportsTitle", resourceCulture);
            }
        }
        
        internal static string CreatingReportsTitleMsg {
            get {
                return ResourceManager.GetString("CreatingReportsTitleMsg", resourceCulture);
            }
        }
        
        internal static string DevActTemplate_ActStudy {
            get {
                return ResourceManager.GetString("DevActTemplate_ActStudy", resourceCulture);
            }
        }
        
        internal static string DevActTemplate_Approved {
            get {
                return ResourceManager.GetString("DevActTemplate_Approved", resourceCulture);
            }
        }
        
        internal static string DevActTemplate_CommitteeConsistingOf {
            get {
                return ResourceManager.GetString("DevActTemplate_CommitteeConsistingOf", resourceCulture);
            }
        }
        
        internal static string DevActTemplate_ExitDishes {
            get {
                return ResourceManager.GetString("DevActTemplate_ExitDishes", resourceCulture);
            }
        }
        
        internal static string DevActTemplate_FoodTechnology {
            get {
                return ResourceManager.GetString("DevActTemplate_FoodTechnology", resourceCulture);
            }
        }
        
        internal static string DevActTemplate_Gross {
            get {
                return ResourceManager.GetString("DevActTemplate_Gross", resourceCulture);
            }
        }
        
        internal static string DevActTemplate_MembersCommission {
            get {
                return ResourceManager.GetString("DevActTemplate_MembersCommission", resourceCulture);
            }
        }
        
        internal static string DevActTemplate_Name {
            get {
                return ResourceManager.GetString("DevActTemplate_Name", resourceCulture);
            }
        }
        
        internal static string DevActTemplate_Net {
            get {
                return ResourceManager.GetString("DevActTemplate_Net", resourceCulture);
            }
        }
        
        internal static string DevActTemplate_NormaBookmarks {
            get {
                return ResourceManager.GetString("DevActTemplate_NormaBookmarks", resourceCulture);
            }
        }
        
        internal static string DevActTemplate_PlantManager {
            get {
                return ResourceManager.GetString("DevActTemplate_PlantManager", resourceCulture);
            }
        }
        
        internal static string DevActTemplate_Post {
            get {
                return ResourceManager.GetString("DevActTemplate_Post", resourceCulture);
            }
        }
        
        internal static string DevActTemplate_Signator {
            get {
                return ResourceManager.GetString("DevActTemplate_Signator", resourceCulture);
            }
        }
        
        internal static string DevActTemplate_Signature {
            get {
                return ResourceManager.GetString("DevActTemplate_Signature", resourceCulture);
            }
        }
        
        internal static string DevActTemplate_Study1 {
            get {
                return ResourceManager.GetString("DevActTemplate_Study1", resourceCulture);
            }
        }
        
        internal static string DevActTemplate_Study2 {
            get {
                return ResourceManager.GetString("DevActTemplate_Study2", resourceCulture);
            }
        }
        
        internal static string DevActTemplate_Study3 {
            get {
                return ResourceManager.GetString("DevActTemplate_Study3", resourceCulture);
            }
        }
        
        internal static string DevActTemplate_SummarizedData {
            get {
                return ResourceManager.GetString("DevActTemplate_SummarizedData", resourceCulture);
            }
        }
        
        internal static string DevActTemplate_WasRealActOfStudy {
            get {
                return ResourceManager.GetString("DevActTemplate_WasRealActOfStudy", resourceCulture);
            }
        }
        
        internal static string DevActTemplateTitle {
            get {
                return ResourceManager.GetString("DevActTemplateTitle", resourceCulture);
            }
        }
        
        internal static string DisassembleDocumentTemplateTitle {
            get {
                return ResourceManager.GetString("DisassembleDocumentTemplateTitle", resourceCulture);
            }
        }
        
        internal static string DisassembleSourceTemplate_ACTParse {
            get {
                return ResourceManager.GetString("DisassembleSourceTemplate_ACTParse", resourceCulture);
            }
        }
        
        internal static string DisassembleSourceTemplate_AmountUnit {
            get {
                return ResourceManager.GetString("DisassembleSourceTemplate_AmountUnit", resourceCulture);
            }
        }
        
        internal static string DisassembleSourceTemplate_Approved {
            get {
                return ResourceManager.GetString("DisassembleSourceTemplate_Approved", resourceCulture);
            }
        }
        
        internal static string DisassembleSourceTemplate_AtDiscountPrices {
            get {
                return ResourceManager.GetString("DisassembleSourceTemplate_AtDiscountPrices", resourceCulture);
            }
        }
        
        internal static string DisassembleSourceTemplate_BusinessActivity {
            get {
                return ResourceManager.GetString("DisassembleSourceTemplate_BusinessActivity", resourceCulture);
            }
        }
        
        internal static string DisassembleSourceTemplate_CapitalizedOnStock {
            get {
                return ResourceManager.GetString("DisassembleSourceTemplate_CapitalizedOnStock", resourceCulture);
            }
        }
        
        internal static string DisassembleSourceTemplate_Code {
            get {
                return ResourceManager.GetString("DisassembleSourceTemplate_Code", resourceCulture);
            }
        }
        
        internal static string DisassembleSourceTemplate_CostAccountant {
            get {
                return ResourceManager.GetString("DisassembleSourceTemplate_CostAccountant", resourceCulture);
            }
        }
        
        internal static string DisassembleSourceTemplate_DateOfPreparation {
            get {
                return ResourceManager.GetString("DisassembleSourceTemplate_DateOfPreparation", resourceCulture);
            }
        }
        
        internal static string DisassembleSourceTemplate_DisassembleProduct {
            get {
                return ResourceManager.GetString("DisassembleSourceTemplate_DisassembleProduct", resourceCulture);
            }
        }
        
        internal static string DisassembleSourceTemplate_DismantledAndDecommissioned {
            get {
                return ResourceManager.GetString("DisassembleSourceTemplate_DismantledAndDecommissioned", resourceCulture);
            }
        }
        
        internal static string DisassembleSourceTemplate_Division {
            get {
                return ResourceManager.GetString("DisassembleSourceTemplate_Division", resourceCulture);
            }
        }
        
        internal static string DisassembleSourceTemplate_DivisionRecipient {
            get {
                return ResourceManager.GetString("DisassembleSourceTemplate_DivisionRecipient", resourceCulture);
            }
        }
        
        internal static string DisassembleSourceTemplate_DocNumber {
            get {
                return ResourceManager.GetString("DisassembleSourceTemplate_DocNumber", resourceCulture);
            }
        }
        
        internal static string DisassembleSourceTemplate_Head {
            get {
                return ResourceManager.GetString("DisassembleSourceTemplate_Head", resourceCulture);
            }
        }
        
        internal static string DisassembleSourceTemplate_MadeProductionManager {
            get {
                return ResourceManager.GetString("DisassembleSourceTemplate_MadeProductionManager", resourceCulture);
            }
        }
        
        internal static string DisassembleSourceTemplate_Name {
            get {
                return ResourceManager.GetString("DisassembleSourceTemplate_Name", resourceCulture);
            }
        }
        
        internal static string DisassembleSourceTemplate_Note {
            get {
                return ResourceManager.GetString("DisassembleSourceTemplate_Note", resourceCulture);
            }
        }
        
        internal static string DisassembleSourceTemplate_Number {
            get {
                return ResourceManager.GetString("DisassembleSourceTemplate_Number", resourceCulture);
            }
        }
        
        internal static string DisassembleSourceTemplate_OKPO {
            get {
                return ResourceManager.GetString("DisassembleSourceTemplate_OKPO", resourceCulture);
            }
        }
        
        internal static string DisassembleSourceTemplate_Organization {
            get {
                return ResourceManager.GetString("DisassembleSourceTemplate_Organization", resourceCulture);
            }
        }
        
        internal static string DisassembleSourceTemplate_Post {
            get {
                return ResourceManager.GetString("DisassembleSourceTemplate_Post", resourceCulture);
            }
        }
        
        internal static string DisassembleSourceTemplate_Price {
            get {
                return ResourceManager.GetString("DisassembleSourceTemplate_Price", resourceCulture);
            }
        }
        
        internal static string DisassembleSourceTemplate_Signature {
            get {
                return ResourceManager.GetString("DisassembleSourceTemplate_Signature", resourceCulture);
            }
        }
        
        internal static string DisassembleSourceTemplate_Sum {
            get {
                return ResourceManager.GetString("DisassembleSourceTemplate_Sum", resourceCulture);
            }
        }
        
        internal static string DisassembleSourceTemplate_Total {
            get {
                return ResourceManager.GetString("DisassembleSourceTemplate_Total", resourceCulture);
            }
        }
        
        internal static string DisassembleSourceTemplate_TranscriptSignature {
            get {
                return ResourceManager.GetString("DisassembleSourceTemplate_TranscriptSignature", resourceCulture);
            }
        }
        
        internal static string DisassembleSourceTemplate_TypeOfSurgery {
            get {
                return ResourceManager.GetString("DisassembleSourceTemplate_TypeOfSurgery", resourceCulture);
            }
        }
        
        internal static string DisassembleSourceTemplate_Unit {
            get {
                return ResourceManager.GetString("DisassembleSourceTemplate_Unit", resourceCulture);
            }
        }
        
        internal static string DisassembleSourceTemplate_Year {
            get {
                return ResourceManager.GetString("DisassembleSourceTemplate_Year", resourceCulture);
            }
        }
        
        internal static string DiscountCardsTemplate_ClubCards {
            get {
                return ResourceManager.GetString("DiscountCardsTemplate_ClubCards", resourceCulture);
            }
        }
        
        internal static string DiscountCardsTemplate_Date {
            get {
                return ResourceManager.GetString("DiscountCardsTemplate_Date", resourceCulture);
            }
        }
        
        internal static string DiscountCardsTemplate_DiscountType {
            get {
                return ResourceManager.GetString("DiscountCardsTemplate_DiscountType", resourceCulture);
            }
        }
        
        internal static string DiscountCardsTemplate_Number {
            get {
                return ResourceManager.GetString("DiscountCardsTemplate_Number", resourceCulture);
            }
        }
        
        internal static string DiscountCardsTemplate_Of {
            get {
                return ResourceManager.GetString("DiscountCardsTemplate_Of", resourceCulture);
            }
        }
        
        internal static string DiscountCardsTemplate_Organization {
            get {
                return ResourceManager.GetString("DiscountCardsTemplate_Organization", resourceCulture);
            }
        }
        
        internal static string DiscountCardsTemplate_OwnerName {
            get {
                return ResourceManager.GetString("DiscountCardsTemplate_OwnerName", resourceCulture);
            }
        }
        
        internal static string DiscountCardsTemplateTitle {
            get {
                return ResourceManager.GetString("DiscountCardsTemplateTitle", resourceCulture);
            }
        }
        
        internal static string EgaisInvoiceWayBillFormTemplateTitle {
            get {
                return ResourceManager.GetString("EgaisInvoiceWayBillFormTemplateTitle", resourceCulture);
            }
        }
        
        internal static string ExtraOP6TemplateTitle {
            get {
                return ResourceManager.GetString("ExtraOP6TemplateTitle", resourceCulture);
            }
        }
        
        internal static string FinanciallyResponsiblePerson {
            get {
                return ResourceManager.GetString("FinanciallyResponsiblePerson", resourceCulture);
            }
        }
        
        internal static string FinFormTemplateTitle {
            get {
                return ResourceManager.GetString("FinFormTemplateTitle", resourceCulture);
            }
        }
        
        internal static string GoodMoveReportTemplate_Amount {
            get {
                return ResourceManager.GetString("GoodMoveReportTemplate_Amount", resourceCulture);
            }
        }
        
        internal static string GoodMoveReportTemplate_BalanceAtBeginning {
            get {
                return ResourceManager.GetString("GoodMoveReportTemplate_BalanceAtBeginning", resourceCulture);
            }
        }
        
        internal static string GoodMoveReportTemplate_Coming {
            get {
                return ResourceManager.GetString("GoodMoveReportTemplate_Coming", resourceCulture);
            }
        }
        
        internal static string GoodMoveReportTemplate_Consumption {
            get {
                return ResourceManager.GetString("GoodMoveReportTemplate_Consumption", resourceCulture);
            }
        }
        
        internal static string GoodMoveReportTemplate_ContentsOfRecording {
            get {
                return ResourceManager.GetString("GoodMoveReportTemplate_ContentsOfRecording", resourceCulture);
            }
        }
        
        internal static string GoodMoveReportTemplate_Date {
            get {
                return ResourceManager.GetString("GoodMoveReportTemplate_Date", resourceCulture);
            }
        }
        
        internal static string GoodMoveReportTemplate_Mark {
            get {
                return ResourceManager.GetString("GoodMoveReportTemplate_Mark", resourceCulture);
            }
        }
        
        internal static string GoodMoveReportTemplate_Number {
            get {
                return ResourceManager.GetString("GoodMoveReportTemplate_Number", resourceCulture);
            }
        }
        
        internal static string GoodMoveReportTemplate_Price {
            get {
                return ResourceManager.GetString("GoodMoveReportTemplate_Price", resourceCulture);
            }
        }
        
        internal static string GoodMoveReportTemplate_Residue {
            get {
                return ResourceManager.GetString("GoodMoveReportTemplate_Residue", resourceCulture);
            }
        }
        
        internal static string GoodMoveReportTemplate_Sum {
            get {
                return ResourceManager.GetString("GoodMoveReportTemplate_Sum", resourceCulture);
            }
        }
        
        internal static string GoodMoveReportTemplate_Unit {
            get {
                return ResourceManager.GetString("GoodMoveReportTemplate_Unit", resourceCulture);
            }
        }
        
        internal static string GoodMoveReportTemplateTitle {
            get {
                return ResourceManager.GetString("GoodMoveReportTemplateTitle", resourceCulture);
            }
        }
        
        internal static string GoodMoveSummaryReportTemplate_Amount {
            get {
                return ResourceManager.GetString("GoodMoveSummaryReportTemplate_Amount", resourceCulture);
            }
        }
        
        internal static string GoodMoveSummaryReportTemplate_BalanceAtBeginning {
            get {
                return ResourceManager.GetString("GoodMoveSummaryReportTemplate_BalanceAtBeginning", resourceCulture);
            }
        }
        
        internal static string GoodMoveSummaryReportTemplate_Coming {
            get {
                return ResourceManager.GetString("GoodMoveSummaryReportTemplate_Coming", resourceCulture);
            }
        }
        
        internal static string GoodMoveSummaryReportTemplate_Consumption {
            get {
                return ResourceManager.GetString("GoodMoveSummaryReportTemplate_Consumption", resourceCulture);
            }
        }
        
        internal static string GoodMoveSummaryReportTemplate_ContentsOfRecording {
            get {
                return ResourceManager.GetString("GoodMoveSummaryReportTemplate_ContentsOfRecording", resourceCulture);
            }
        }
        
        internal static string GoodMoveSummaryReportTemplate_Date {
            get {
                return ResourceManager.GetString("GoodMoveSummaryReportTemplate_Date", resourceCulture);
            }
        }
        
        internal static string GoodMoveSummaryReportTemplate_From {
            get {
                return ResourceManager.GetString("GoodMoveSummaryReportTemplate_From", resourceCulture);
            }
        }
        
        internal static string GoodMoveSummaryReportTemplate_MovementOfGoods {
            get {
                return ResourceManager.GetString("GoodMoveSummaryReportTemplate_MovementOfGoods", resourceCulture);
            }
        }
        
        internal static string GoodMoveSummaryReportTemplate_Price {
            get {
                return ResourceManager.GetString("GoodMoveSummaryReportTemplate_Price", resourceCulture);
            }
        }
        
        internal static string GoodMoveSummaryReportTemplate_Residue {
            get {
                return ResourceManager.GetString("GoodMoveSummaryReportTemplate_Residue", resourceCulture);
            }
        }
        
        internal static string GoodMoveSummaryReportTemplate_Sum {
            get {
                return ResourceManager.GetString("GoodMoveSummaryReportTemplate_Sum", resourceCulture);
            }
        }
        
        internal static string GoodMoveSummaryReportTemplate_SummaryReportOnMovementOfGoods {
            get {
                return ResourceManager.GetString("GoodMoveSummaryReportTemplate_SummaryReportOnMovementOfGoods", resourceCulture);
            }
        }
        
        internal static string GoodMoveSummaryReportTemplate_Total {
            get {
                return ResourceManager.GetString("GoodMoveSummaryReportTemplate_Total", resourceCulture);
            }
        }
        
        internal static string GoodMoveSummaryReportTemplate_Unit {
            get {
                return ResourceManager.GetString("GoodMoveSummaryReportTemplate_Unit", resourceCulture);
            }
        }
        
        internal static string GoodMoveSummaryReportTemplateTitle {
            get {
                return ResourceManager.GetString("GoodMoveSummaryReportTemplateTitle", resourceCulture);
            }
        }
        
        internal static byte[] GoodsMoveExTemplate {
            get {
                object obj = ResourceManager.GetObject("GoodsMoveExTemplate", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static string GoodsMoveExTemplate_Coming {
            get {
                return ResourceManager.GetString("GoodsMoveExTemplate_Coming", resourceCulture);
            }
        }
        
        internal static string GoodsMoveExTemplate_Sales {
            get {
                return ResourceManager.GetString("GoodsMoveExTemplate_Sales", resourceCulture);
            }
        }
        
        internal static string GoodsMoveExTemplateTitle {
            get {
                return ResourceManager.GetString("GoodsMoveExTemplateTitle", resourceCulture);
            }
        }
        
        internal static string GoodsMoveTemplate_Amount {
            get {
                return ResourceManager.GetString("GoodsMoveTemplate_Amount", resourceCulture);
            }
        }
        
        internal static string GoodsMoveTemplate_BalancesAtEnd {
            get {
                return ResourceManager.GetString("GoodsMoveTemplate_BalancesAtEnd", resourceCulture);
            }
        }
        
        internal static string GoodsMoveTemplate_Between {
            get {
                return ResourceManager.GetString("GoodsMoveTemplate_Between", resourceCulture);
            }
        }
        
        internal static string GoodsMoveTemplate_Category {
            get {
                return ResourceManager.GetString("GoodsMoveTemplate_Category", resourceCulture);
            }
        }
        
        internal static string GoodsMoveTemplate_Code {
            get {
                return ResourceManager.GetString("GoodsMoveTemplate_Code", resourceCulture);
            }
        }
        
        internal static string GoodsMoveTemplate_Coming {
            get {
                return ResourceManager.GetString("GoodsMoveTemplate_Coming", resourceCulture);
            }
        }
        
        internal static string GoodsMoveTemplate_Disassemble {
            get {
                return ResourceManager.GetString("GoodsMoveTemplate_Disassemble", resourceCulture);
            }
        }
        
        internal static string GoodsMoveTemplate_Goods {
            get {
                return ResourceManager.GetString("GoodsMoveTemplate_Goods", resourceCulture);
            }
        }
        
        internal static string GoodsMoveTemplate_InternalDisplacement {
            get {
                return ResourceManager.GetString("GoodsMoveTemplate_InternalDisplacement", resourceCulture);
            }
        }
        
        internal static string GoodsMoveTemplate_Inventory {
            get {
                return ResourceManager.GetString("GoodsMoveTemplate_Inventory", resourceCulture);
            }
        }
        
        internal static string GoodsMoveTemplate_Name {
            get {
                return ResourceManager.GetString("GoodsMoveTemplate_Name", resourceCulture);
            }
        }
        
        internal static string GoodsMoveTemplate_NegotiableBill {
            get {
                return ResourceManager.GetString("GoodsMoveTemplate_NegotiableBill", resourceCulture);
            }
        }
        
        internal static string GoodsMoveTemplate_OpeningBalances {
            get {
                return ResourceManager.GetString("GoodsMoveTemplate_OpeningBalances", resourceCulture);
            }
        }
        
        internal static string GoodsMoveTemplate_Organization {
            get {
                return ResourceManager.GetString("GoodsMoveTemplate_Organization", resourceCulture);
            }
        }
        
        internal static string GoodsMoveTemplate_OutgoingInvoice {
            get {
                return ResourceManager.GetString("GoodsMoveTemplate_OutgoingInvoice", resourceCulture);
            }
        }
        
        internal static string GoodsMoveTemplate_Production {
            get {
                return ResourceManager.GetString("GoodsMoveTemplate_Production", resourceCulture);
            }
        }
        
        internal static string GoodsMoveTemplate_Returned {
            get {
                return ResourceManager.GetString("GoodsMoveTemplate_Returned", resourceCulture);
            }
        }
        
        internal static string GoodsMoveTemplate_Sales {
            get {
                return ResourceManager.GetString("GoodsMoveTemplate_Sales", resourceCulture);
            }
        }
        
        internal static string GoodsMoveTemplate_Shortages {
            get {
                return ResourceManager.GetString("GoodsMoveTemplate_Shortages", resourceCulture);
            }
        }
        
        internal static string GoodsMoveTemplate_Surplus {
            get {
                return ResourceManager.GetString("GoodsMoveTemplate_Surplus", resourceCulture);
            }
        }
        
        internal static string GoodsMoveTemplate_Total {
            get {
                return ResourceManager.GetString("GoodsMoveTemplate_Total", resourceCulture);
            }
        }
        
        internal static string GoodsMoveTemplate_Transform {
            get {
                return ResourceManager.GetString("GoodsMoveTemplate_Transform", resourceCulture);
            }
        }
        
        internal static string GoodsMoveTemplate_Unit {
            get {
                return ResourceManager.GetString("GoodsMoveTemplate_Unit", resourceCulture);
            }
        }
        
        internal static string GoodsMoveTemplate_Warehouse {
            get {
                return ResourceManager.GetString("GoodsMoveTemplate_Warehouse", resourceCulture);
            }
        }
        
        internal static string GoodsMoveTemplate_WriteOffs {
            get {
                return ResourceManager.GetString("GoodsMoveTemplate_WriteOffs", resourceCulture);
            }
        }
        
        internal static string GoodsMoveTemplateTitle {
            get {
                return ResourceManager.GetString("GoodsMoveTemplateTitle", resourceCulture);
            }
        }
        
        internal static string GoodsMoveWithCounteragentFilterNoSumTemplateTitle {
            get {
                return ResourceManager.GetString("GoodsMoveWithCounteragentFilterNoSumTemplateTitle", resourceCulture);
            }
        }
        
        internal static string GoodsMoveWithCounteragentFilterTemplate_Amount {
            get {
                return ResourceManager.GetString("GoodsMoveWithCounteragentFilterTemplate_Amount", resourceCulture);
            }
        }
        
        internal static string GoodsMoveWithCounteragentFilterTemplate_BalancesAtEnd {
            get {
                return ResourceManager.GetString("GoodsMoveWithCounteragentFilterTemplate_BalancesAtEnd", resourceCulture);
            }
        }
        
        internal static string GoodsMoveWithCounteragentFilterTemplate_BetweenFrom {
            get {
                return ResourceManager.GetString("GoodsMoveWithCounteragentFilterTemplate_BetweenFrom", resourceCulture);
            }
        }
        
        internal static string GoodsMoveWithCounteragentFilterTemplate_BlankPurchaseOrder {
            get {
                return ResourceManager.GetString("GoodsMoveWithCounteragentFilterTemplate_BlankPurchaseOrder", resourceCulture);
            }
        }
        
        internal static string GoodsMoveWithCounteragentFilterTemplate_Category {
            get {
                return ResourceManager.GetString("GoodsMoveWithCounteragentFilterTemplate_Category", resourceCulture);
            }
        }
        
        internal static string GoodsMoveWithCounteragentFilterTemplate_Code {
            get {
                return ResourceManager.GetString("GoodsMoveWithCounteragentFilterTemplate_Code", resourceCulture);
            }
        }
        
        internal static string GoodsMoveWithCounteragentFilterTemplate_Comment {
            get {
                return ResourceManager.GetString("GoodsMoveWithCounteragentFilterTemplate_Comment", resourceCulture);
            }
        }
        
        internal static string GoodsMoveWithCounteragentFilterTemplate_Delivery {
            get {
                return ResourceManager.GetString("GoodsMoveWithCounteragentFilterTemplate_Delivery", resourceCulture);
            }
        }
        
        internal static string GoodsMoveWithCounteragentFilterTemplate_Goods {
            get {
                return ResourceManager.GetString("GoodsMoveWithCounteragentFilterTemplate_Goods", resourceCulture);
            }
        }
        
        internal static string GoodsMoveWithCounteragentFilterTemplate_Name {
            get {
                return ResourceManager.GetString("GoodsMoveWithCounteragentFilterTemplate_Name", resourceCulture);
            }
        }
        
        internal static string GoodsMoveWithCounteragentFilterTemplate_Organization {
            get {
                return ResourceManager.GetString("GoodsMoveWithCounteragentFilterTemplate_Organization", resourceCulture);
            }
        }
        
        internal static string GoodsMoveWithCounteragentFilterTemplate_Return {
            get {
                return ResourceManager.GetString("GoodsMoveWithCounteragentFilterTemplate_Return", resourceCulture);
            }
        }
        
        internal static string GoodsMoveWithCounteragentFilterTemplate_Sales {
            get {
                return ResourceManager.GetString("GoodsMoveWithCounteragentFilterTemplate_Sales", resourceCulture);
            }
        }
        
        internal static string GoodsMoveWithCounteragentFilterTemplate_Supplier {
            get {
                return ResourceManager.GetString("GoodsMoveWithCounteragentFilterTemplate_Supplier", resourceCulture);
            }
        }
        
        internal static string GoodsMoveWithCounteragentFilterTemplate_Total {
            get {
                return ResourceManager.GetString("GoodsMoveWithCounteragentFilterTemplate_Total", resourceCulture);
            }
        }
        
        internal static string GoodsMoveWithCounteragentFilterTemplate_Unit {
            get {
                return ResourceManager.GetString("GoodsMoveWithCounteragentFilterTemplate_Unit", resourceCulture);
            }
        }
        
        internal static string GoodsMoveWithCounteragentFilterTemplate_Warehouse {
            get {
                return ResourceManager.GetString("GoodsMoveWithCounteragentFilterTemplate_Warehouse", resourceCulture);
            }
        }
        
        internal static string GoodsMoveWithCounteragentFilterTemplateTitle {
            get {
                return ResourceManager.GetString("GoodsMoveWithCounteragentFilterTemplateTitle", resourceCulture);
            }
        }
        
        internal static string GoodsMoveWithPricesTemplateTitle {
            get {
                return ResourceManager.GetString("GoodsMoveWithPricesTemplateTitle", resourceCulture);
            }
        }
        
        internal static string GoodsTemplate_Amount {
            get {
                return ResourceManager.GetString("GoodsTemplate_Amount", resourceCulture);
            }
        }
        
        internal static string GoodsTemplate_BalancesEnd {
            get {
                return ResourceManager.GetString("GoodsTemplate_BalancesEnd", resourceCulture);
            }
        }
        
        internal static string GoodsTemplate_Category {
            get {
                return ResourceManager.GetString("GoodsTemplate_Category", resourceCulture);
            }
        }
        
        internal static string GoodsTemplate_Code {
            get {
                return ResourceManager.GetString("GoodsTemplate_Code", resourceCulture);
            }
        }
        
        internal static string GoodsTemplate_Coming {
            get {
                return ResourceManager.GetString("GoodsTemplate_Coming", resourceCulture);
            }
        }
        
        internal static string GoodsTemplate_From {
            get {
                return ResourceManager.GetString("GoodsTemplate_From", resourceCulture);
            }
        }
        
        internal static string GoodsTemplate_Goods {
            get {
                return ResourceManager.GetString("GoodsTemplate_Goods", resourceCulture);
            }
        }
        
        internal static string GoodsTemplate_InTotal {
            get {
                return ResourceManager.GetString("GoodsTemplate_InTotal", resourceCulture);
            }
        }
        
        internal static string GoodsTemplate_Inventory {
            get {
                return ResourceManager.GetString("GoodsTemplate_Inventory", resourceCulture);
            }
        }
        
        internal static string GoodsTemplate_Movement {
            get {
                return ResourceManager.GetString("GoodsTemplate_Movement", resourceCulture);
            }
        }
        
        internal static string GoodsTemplate_Name {
            get {
                return ResourceManager.GetString("GoodsTemplate_Name", resourceCulture);
            }
        }
        
        internal static string GoodsTemplate_NegotiableBillOnSellingPrices {
            get {
                return ResourceManager.GetString("GoodsTemplate_NegotiableBillOnSellingPrices", resourceCulture);
            }
        }
        
        internal static string GoodsTemplate_OpeningBalances {
            get {
                return ResourceManager.GetString("GoodsTemplate_OpeningBalances", resourceCulture);
            }
        }
        
        internal static string GoodsTemplate_Organization {
            get {
                return ResourceManager.GetString("GoodsTemplate_Organization", resourceCulture);
            }
        }
        
        internal static string GoodsTemplate_Price {
            get {
                return ResourceManager.GetString("GoodsTemplate_Price", resourceCulture);
            }
        }
        
        internal static string GoodsTemplate_Sales {
            get {
                return ResourceManager.GetString("GoodsTemplate_Sales", resourceCulture);
            }
        }
        
        internal static string GoodsTemplate_Shortages {
            get {
                return ResourceManager.GetString("GoodsTemplate_Shortages", resourceCulture);
            }
        }
        
        internal static string GoodsTemplate_StructuralUnit {
            get {
                return ResourceManager.GetString("GoodsTemplate_StructuralUnit", resourceCulture);
            }
        }
        
        internal static string GoodsTemplate_Sum {
            get {
                return ResourceManager.GetString("GoodsTemplate_Sum", resourceCulture);
            }
        }
        
        internal static string GoodsTemplate_Surplus {
            get {
                return ResourceManager.GetString("GoodsTemplate_Surplus", resourceCulture);
            }
        }
        
        internal static string GoodsTemplate_Total {
            get {
                return ResourceManager.GetString("GoodsTemplate_Total", resourceCulture);
            }
        }
        
        internal static string GoodsTemplate_Unit {
            get {
                return ResourceManager.GetString("GoodsTemplate_Unit", resourceCulture);
            }
        }
        
        internal static string GoodsTemplate_WriteOffs {
            get {
                return ResourceManager.GetString("GoodsTemplate_WriteOffs", resourceCulture);
            }
        }
        
        internal static string HourlyConceptionOP6TemplateTitle {
            get {
                return ResourceManager.GetString("HourlyConceptionOP6TemplateTitle", resourceCulture);
            }
        }
        
        internal static byte[] IncomingInvoiceTemplate {
            get {
                object obj = ResourceManager.GetObject("IncomingInvoiceTemplate", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static string IncomingInvoiceTemplate_Amount {
            get {
                return ResourceManager.GetString("IncomingInvoiceTemplate_Amount", resourceCulture);
            }
        }
        
        internal static string IncomingInvoiceTemplate_AmountOfVAT {
            get {
                return ResourceManager.GetString("IncomingInvoiceTemplate_AmountOfVAT", resourceCulture);
            }
        }
        
        internal static string IncomingInvoiceTemplate_Buyer {
            get {
                return ResourceManager.GetString("IncomingInvoiceTemplate_Buyer", resourceCulture);
            }
        }
        
        internal static string IncomingInvoiceTemplate_Division {
            get {
                return ResourceManager.GetString("IncomingInvoiceTemplate_Division", resourceCulture);
            }
        }
        
        internal static string IncomingInvoiceTemplate_Employee {
            get {
                return ResourceManager.GetString("IncomingInvoiceTemplate_Employee", resourceCulture);
            }
        }
        
        internal static string IncomingInvoiceTemplate_InvoiceNumber {
            get {
                return ResourceManager.GetString("IncomingInvoiceTemplate_InvoiceNumber", resourceCulture);
            }
        }
        
        internal static string IncomingInvoiceTemplate_Locations {
            get {
                return ResourceManager.GetString("IncomingInvoiceTemplate_Locations", resourceCulture);
            }
        }
        
        internal static string IncomingInvoiceTemplate_Number {
            get {
                return ResourceManager.GetString("IncomingInvoiceTemplate_Number", resourceCulture);
            }
        }
        
        internal static string IncomingInvoiceTemplate_PriceWithVAT {
            get {
                return ResourceManager.GetString("IncomingInvoiceTemplate_PriceWithVAT", resourceCulture);
            }
        }
        
        internal static string IncomingInvoiceTemplate_Product {
            get {
                return ResourceManager.GetString("IncomingInvoiceTemplate_Product", resourceCulture);
            }
        }
        
        internal static string IncomingInvoiceTemplate_Received {
            get {
                return ResourceManager.GetString("IncomingInvoiceTemplate_Received", resourceCulture);
            }
        }
        
        internal static string IncomingInvoiceTemplate_Released {
            get {
                return ResourceManager.GetString("IncomingInvoiceTemplate_Released", resourceCulture);
            }
        }
        
        internal static string IncomingInvoiceTemplate_SumOfVAT {
            get {
                return ResourceManager.GetString("IncomingInvoiceTemplate_SumOfVAT", resourceCulture);
            }
        }
        
        internal static string IncomingInvoiceTemplate_Supplier {
            get {
                return ResourceManager.GetString("IncomingInvoiceTemplate_Supplier", resourceCulture);
            }
        }
        
        internal static string IncomingInvoiceTemplate_SupplierProduct {
            get {
                return ResourceManager.GetString("IncomingInvoiceTemplate_SupplierProduct", resourceCulture);
            }
        }
        
        internal static string IncomingInvoiceTemplate_Total {
            get {
                return ResourceManager.GetString("IncomingInvoiceTemplate_Total", resourceCulture);
            }
        }
        
        internal static string IncomingInvoiceTemplate_Total_Items {
            get {
                return ResourceManager.GetString("IncomingInvoiceTemplate_Total Items", resourceCulture);
            }
        }
        
        internal static string IncomingInvoiceTemplate_VATRate {
            get {
                return ResourceManager.GetString("IncomingInvoiceTemplate_VATRate", resourceCulture);
            }
        }
        
        internal static string IncomingInvoiceTemplate_Warehouse {
            get {
                return ResourceManager.GetString("IncomingInvoiceTemplate_Warehouse", resourceCulture);
            }
        }
        
        internal static string IncomingInvoiceTemplateTitle {
            get {
                return ResourceManager.GetString("IncomingInvoiceTemplateTitle", resourceCulture);
            }
        }
        
        internal static string IncomingReturnedInvoiceTemplateTitle {
            get {
                return ResourceManager.GetString("IncomingReturnedInvoiceTemplateTitle", resourceCulture);
            }
        }
        
        internal static string IngredientReportTemplate_CostItemInDish {
            get {
                return ResourceManager.GetString("IngredientReportTemplate_CostItemInDish", resourceCulture);
            }
        }
        
        internal static string IngredientReportTemplate_CostPriceDependenceDishes {
            get {
                return ResourceManager.GetString("IngredientReportTemplate_CostPriceDependenceDishes", resourceCulture);
            }
        }
        
        internal static string IngredientReportTemplate_ExitReadyProduct {
            get {
                return ResourceManager.GetString("IngredientReportTemplate_ExitReadyProduct", resourceCulture);
            }
        }
        
        internal static string IngredientReportTemplate_Gross {
            get {
                return ResourceManager.GetString("IngredientReportTemplate_Gross", resourceCulture);
            }
        }
        
        internal static string IngredientReportTemplate_GrossKg {
            get {
                return ResourceManager.GetString("IngredientReportTemplate_GrossKg", resourceCulture);
            }
        }
        
        internal static string IngredientReportTemplate_Level {
            get {
                return ResourceManager.GetString("IngredientReportTemplate_Level", resourceCulture);
            }
        }
        
        internal static string IngredientReportTemplate_LossesAtColdTreatment {
            get {
                return ResourceManager.GetString("IngredientReportTemplate_LossesAtColdTreatment", resourceCulture);
            }
        }
        
        internal static string IngredientReportTemplate_LossesAtHotTreatment {
            get {
                return ResourceManager.GetString("IngredientReportTemplate_LossesAtHotTreatment", resourceCulture);
            }
        }
        
        internal static string IngredientReportTemplate_NameDishes {
            get {
                return ResourceManager.GetString("IngredientReportTemplate_NameDishes", resourceCulture);
            }
        }
        
        internal static string IngredientReportTemplate_NetKg {
            get {
                return ResourceManager.GetString("IngredientReportTemplate_NetKg", resourceCulture);
            }
        }
        
        internal static string IngredientReportTemplate_Organization {
            get {
                return ResourceManager.GetString("IngredientReportTemplate_Organization", resourceCulture);
            }
        }
        
        internal static string IngredientReportTemplate_PercentageGoodsInDish {
            get {
                return ResourceManager.GetString("IngredientReportTemplate_PercentageGoodsInDish", resourceCulture);
            }
        }
        
        internal static string IngredientReportTemplate_PriceItemPerUnit {
            get {
                return ResourceManager.GetString("IngredientReportTemplate_PriceItemPerUnit", resourceCulture);
            }
        }
        
        internal static string IngredientReportTemplate_ProductName {
            get {
                return ResourceManager.GetString("IngredientReportTemplate_ProductName", resourceCulture);
            }
        }
        
        internal static string IngredientReportTemplate_RetailPriceDishes {
            get {
                return ResourceManager.GetString("IngredientReportTemplate_RetailPriceDishes", resourceCulture);
            }
        }
        
        internal static string IngredientReportTemplate_SummaryReport {
            get {
                return ResourceManager.GetString("IngredientReportTemplate_SummaryReport", resourceCulture);
            }
        }
        
        internal static string IngredientReportTemplate_Unit {
            get {
                return ResourceManager.GetString("IngredientReportTemplate_Unit", resourceCulture);
            }
        }
        
        internal static string IngredientReportTemplateTitle {
            get {
                return ResourceManager.GetString("IngredientReportTemplateTitle", resourceCulture);
            }
        }
        
        internal static byte[] IntakeFormTemplate {
            get {
                object obj = ResourceManager.GetObject("IntakeFormTemplate", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static string IntakeFormTemplate_Adopted {
            get {
                return ResourceManager.GetString("IntakeFormTemplate_Adopted", resourceCulture);
            }
        }
        
        internal static string IntakeFormTemplate_CurrentBalance {
            get {
                return ResourceManager.GetString("IntakeFormTemplate_CurrentBalance", resourceCulture);
            }
        }
        
        internal static string IntakeFormTemplate_Date {
            get {
                return ResourceManager.GetString("IntakeFormTemplate_Date", resourceCulture);
            }
        }
        
        internal static string IntakeFormTemplate_IntakeSheetNumber {
            get {
                return ResourceManager.GetString("IntakeFormTemplate_IntakeSheetNumber", resourceCulture);
            }
        }
        
        internal static string IntakeFormTemplate_Name {
            get {
                return ResourceManager.GetString("IntakeFormTemplate_Name", resourceCulture);
            }
        }
        
        internal static string IntakeFormTemplate_Number {
            get {
                return ResourceManager.GetString("IntakeFormTemplate_Number", resourceCulture);
            }
        }
        
        internal static string IntakeFormTemplate_Organization {
            get {
                return ResourceManager.GetString("IntakeFormTemplate_Organization", resourceCulture);
            }
        }
        
        internal static string IntakeFormTemplate_Post {
            get {
                return ResourceManager.GetString("IntakeFormTemplate_Post", resourceCulture);
            }
        }
        
        internal static string IntakeFormTemplate_Released {
            get {
                return ResourceManager.GetString("IntakeFormTemplate_Released", resourceCulture);
            }
        }
        
        internal static string IntakeFormTemplate_Signator {
            get {
                return ResourceManager.GetString("IntakeFormTemplate_Signator", resourceCulture);
            }
        }
        
        internal static string IntakeFormTemplate_Signature {
            get {
                return ResourceManager.GetString("IntakeFormTemplate_Signature", resourceCulture);
            }
        }
        
        internal static string IntakeFormTemplate_Time {
            get {
                return ResourceManager.GetString("IntakeFormTemplate_Time", resourceCulture);
            }
        }
        
        internal static string IntakeFormTemplate_Unit {
            get {
                return ResourceManager.GetString("IntakeFormTemplate_Unit", resourceCulture);
            }
        }
        
        internal static string IntakeFormTemplateTitle {
            get {
                return ResourceManager.GetString("IntakeFormTemplateTitle", resourceCulture);
            }
        }
        
        internal static string InternalTransferTemplate_Adopted {
            get {
                return ResourceManager.GetString("InternalTransferTemplate_Adopted", resourceCulture);
            }
        }
        
        internal static string InternalTransferTemplate_Amount {
            get {
                return ResourceManager.GetString("InternalTransferTemplate_Amount", resourceCulture);
            }
        }
        
        internal static string InternalTransferTemplate_Code {
            get {
                return ResourceManager.GetString("InternalTransferTemplate_Code", resourceCulture);
            }
        }
        
        internal static string InternalTransferTemplate_Goods {
            get {
                return ResourceManager.GetString("InternalTransferTemplate_Goods", resourceCulture);
            }
        }
        
        internal static string InternalTransferTemplate_InternalDisplacement {
            get {
                return ResourceManager.GetString("InternalTransferTemplate_InternalDisplacement", resourceCulture);
            }
        }
        
        internal static string InternalTransferTemplate_Locations {
            get {
                return ResourceManager.GetString("InternalTransferTemplate_Locations", resourceCulture);
            }
        }
        
        internal static string InternalTransferTemplate_Name {
            get {
                return ResourceManager.GetString("InternalTransferTemplate_Name", resourceCulture);
            }
        }
        
        internal static string InternalTransferTemplate_NumberFrom {
            get {
                return ResourceManager.GetString("InternalTransferTemplate_NumberFrom", resourceCulture);
            }
        }
        
        internal static string InternalTransferTemplate_Organization {
            get {
                return ResourceManager.GetString("InternalTransferTemplate_Organization", resourceCulture);
            }
        }
        
        internal static string InternalTransferTemplate_Post {
            get {
                return ResourceManager.GetString("InternalTransferTemplate_Post", resourceCulture);
            }
        }
        
        internal static string InternalTransferTemplate_Released {
            get {
                return ResourceManager.GetString("InternalTransferTemplate_Released", resourceCulture);
            }
        }
        
        internal static string InternalTransferTemplate_SellingPrice {
            get {
                return ResourceManager.GetString("InternalTransferTemplate_SellingPrice", resourceCulture);
            }
        }
        
        internal static string InternalTransferTemplate_ShippedFromWarehouse {
            get {
                return ResourceManager.GetString("InternalTransferTemplate_ShippedFromWarehouse", resourceCulture);
            }
        }
        
        internal static string InternalTransferTemplate_Signator {
            get {
                return ResourceManager.GetString("InternalTransferTemplate_Signator", resourceCulture);
            }
        }
        
        internal static string InternalTransferTemplate_Signature {
            get {
                return ResourceManager.GetString("InternalTransferTemplate_Signature", resourceCulture);
            }
        }
        
        internal static string InternalTransferTemplate_Sum {
            get {
                return ResourceManager.GetString("InternalTransferTemplate_Sum", resourceCulture);
            }
        }
        
        internal static string InternalTransferTemplate_Total {
            get {
                return ResourceManager.GetString("InternalTransferTemplate_Total", resourceCulture);
            }
        }
        
        internal static string InternalTransferTemplateTitle {
            get {
                return ResourceManager.GetString("InternalTransferTemplateTitle", resourceCulture);
            }
        }
        
        internal static byte[] INV19ShortTemplate {
            get {
                object obj = ResourceManager.GetObject("INV19ShortTemplate", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static string INV19ShortTemplate_Amount {
            get {
                return ResourceManager.GetString("INV19ShortTemplate_Amount", resourceCulture);
            }
        }
        
        internal static string INV19ShortTemplate_AmountsShown {
            get {
                return ResourceManager.GetString("INV19ShortTemplate_AmountsShown", resourceCulture);
            }
        }
        
        internal static string INV19ShortTemplate_Code {
            get {
                return ResourceManager.GetString("INV19ShortTemplate_Code", resourceCulture);
            }
        }
        
        internal static string INV19ShortTemplate_CollationStatement {
            get {
                return ResourceManager.GetString("INV19ShortTemplate_CollationStatement", resourceCulture);
            }
        }
        
        internal static string INV19ShortTemplate_DocDate {
            get {
                return ResourceManager.GetString("INV19ShortTemplate_DocDate", resourceCulture);
            }
        }
        
        internal static string INV19ShortTemplate_DocumentNumber {
            get {
                return ResourceManager.GetString("INV19ShortTemplate_DocumentNumber", resourceCulture);
            }
        }
        
        internal static string INV19ShortTemplate_Enterprise {
            get {
                return ResourceManager.GetString("INV19ShortTemplate_Enterprise", resourceCulture);
            }
        }
        
        internal static string INV19ShortTemplate_InventoryResults {
            get {
                return ResourceManager.GetString("INV19ShortTemplate_InventoryResults", resourceCulture);
            }
        }
        
        internal static string INV19ShortTemplate_Name {
            get {
                return ResourceManager.GetString("INV19ShortTemplate_Name", resourceCulture);
            }
        }
        
        internal static string INV19ShortTemplate_Note {
            get {
                return ResourceManager.GetString("INV19ShortTemplate_Note", resourceCulture);
            }
        }
        
        internal static string INV19ShortTemplate_Number {
            get {
                return ResourceManager.GetString("INV19ShortTemplate_Number", resourceCulture);
            }
        }
        
        internal static string INV19ShortTemplate_Organization {
            get {
                return ResourceManager.GetString("INV19ShortTemplate_Organization", resourceCulture);
            }
        }
        
        internal static string INV19ShortTemplate_Price {
            get {
                return ResourceManager.GetString("INV19ShortTemplate_Price", resourceCulture);
            }
        }
        
        internal static string INV19ShortTemplate_RemainsCalculated {
            get {
                return ResourceManager.GetString("INV19ShortTemplate_RemainsCalculated", resourceCulture);
            }
        }
        
        internal static string INV19ShortTemplate_RemainsOfActual {
            get {
                return ResourceManager.GetString("INV19ShortTemplate_RemainsOfActual", resourceCulture);
            }
        }
        
        internal static string INV19ShortTemplate_Shortage {
            get {
                return ResourceManager.GetString("INV19ShortTemplate_Shortage", resourceCulture);
            }
        }
        
        internal static string INV19ShortTemplate_Sum {
            get {
                return ResourceManager.GetString("INV19ShortTemplate_Sum", resourceCulture);
            }
        }
        
        internal static string INV19ShortTemplate_Surplus {
            get {
                return ResourceManager.GetString("INV19ShortTemplate_Surplus", resourceCulture);
            }
        }
        
        internal static string INV19ShortTemplate_Total {
            get {
                return ResourceManager.GetString("INV19ShortTemplate_Total", resourceCulture);
            }
        }
        
        internal static string INV19ShortTemplate_Unit {
            get {
                return ResourceManager.GetString("INV19ShortTemplate_Unit", resourceCulture);
            }
        }
        
        internal static string INV19ShortTemplate_Warehouse {
            get {
                return ResourceManager.GetString("INV19ShortTemplate_Warehouse", resourceCulture);
            }
        }
        
        internal static string INV19ShortTemplateTitle {
            get {
                return ResourceManager.GetString("INV19ShortTemplateTitle", resourceCulture);
            }
        }
        
        internal static byte[] INV19Template {
            get {
                object obj = ResourceManager.GetObject("INV19Template", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static string INV19TemplateTitle {
            get {
                return ResourceManager.GetString("INV19TemplateTitle", resourceCulture);
            }
        }
        
        internal static string INV3ShortTemplateTitle {
            get {
                return ResourceManager.GetString("INV3ShortTemplateTitle", resourceCulture);
            }
        }
        
        internal static byte[] INV3Template {
            get {
                object obj = ResourceManager.GetObject("INV3Template", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static string INV3TemplateTitle {
            get {
                return ResourceManager.GetString("INV3TemplateTitle", resourceCulture);
            }
        }
        
        internal static string InventoryBlankGroupTemplateTitle {
            get {
                return ResourceManager.GetString("InventoryBlankGroupTemplateTitle", resourceCulture);
            }
        }
        
        internal static string InventoryBlankTemplate_ActualResidue {
            get {
                return ResourceManager.GetString("InventoryBlankTemplate_ActualResidue", resourceCulture);
            }
        }
        
        internal static string InventoryBlankTemplate_BarCode {
            get {
                return ResourceManager.GetString("InventoryBlankTemplate_BarCode", resourceCulture);
            }
        }
        
        internal static string InventoryBlankTemplate_BlankInventory {
            get {
                return ResourceManager.GetString("InventoryBlankTemplate_BlankInventory", resourceCulture);
            }
        }
        
        internal static string InventoryBlankTemplate_ByDate {
            get {
                return ResourceManager.GetString("InventoryBlankTemplate_ByDate", resourceCulture);
            }
        }
        
        internal static string InventoryBlankTemplate_Code {
            get {
                return ResourceManager.GetString("InventoryBlankTemplate_Code", resourceCulture);
            }
        }
        
        internal static string InventoryBlankTemplate_Goods {
            get {
                return ResourceManager.GetString("InventoryBlankTemplate_Goods", resourceCulture);
            }
        }
        
        internal static string InventoryBlankTemplate_Mark {
            get {
                return ResourceManager.GetString("InventoryBlankTemplate_Mark", resourceCulture);
            }
        }
        
        internal static string InventoryBlankTemplate_Name {
            get {
                return ResourceManager.GetString("InventoryBlankTemplate_Name", resourceCulture);
            }
        }
        
        internal static string InventoryBlankTemplate_Of {
            get {
                return ResourceManager.GetString("InventoryBlankTemplate_Of", resourceCulture);
            }
        }
        
        internal static string InventoryBlankTemplate_Organization {
            get {
                return ResourceManager.GetString("InventoryBlankTemplate_Organization", resourceCulture);
            }
        }
        
        internal static string InventoryBlankTemplate_Store {
            get {
                return ResourceManager.GetString("InventoryBlankTemplate_Store", resourceCulture);
            }
        }
        
        internal static string InventoryBlankTemplate_Unit {
            get {
                return ResourceManager.GetString("InventoryBlankTemplate_Unit", resourceCulture);
            }
        }
        
        internal static string InventoryBlankTemplateTitle {
            get {
                return ResourceManager.GetString("InventoryBlankTemplateTitle", resourceCulture);
            }
        }
        
        internal static byte[] InventoryTemplate {
            get {
                object obj = ResourceManager.GetObject("InventoryTemplate", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static string InventoryTemplate_Comment {
            get {
                return ResourceManager.GetString("InventoryTemplate_Comment", resourceCulture);
            }
        }
        
        internal static string InventoryTemplate_Conception {
            get {
                return ResourceManager.GetString("InventoryTemplate_Conception", resourceCulture);
            }
        }
        
        internal static string InventoryTemplate_GroupFooterCount {
            get {
                return ResourceManager.GetString("InventoryTemplate_GroupFooterCount", resourceCulture);
            }
        }
        
        internal static string InventoryTemplate_HeaderActualRemainAmount {
            get {
                return ResourceManager.GetString("InventoryTemplate_HeaderActualRemainAmount", resourceCulture);
            }
        }
        
        internal static string InventoryTemplate_HeaderActualRemainSum {
            get {
                return ResourceManager.GetString("InventoryTemplate_HeaderActualRemainSum", resourceCulture);
            }
        }
        
        internal static string InventoryTemplate_HeaderCostPrice {
            get {
                return ResourceManager.GetString("InventoryTemplate_HeaderCostPrice", resourceCulture);
            }
        }
        
        internal static string InventoryTemplate_HeaderDifferenceAmount {
            get {
                return ResourceManager.GetString("InventoryTemplate_HeaderDifferenceAmount", resourceCulture);
            }
        }
        
        internal static string InventoryTemplate_HeaderDifferenceSum {
            get {
                return ResourceManager.GetString("InventoryTemplate_HeaderDifferenceSum", resourceCulture);
            }
        }
        
        internal static string InventoryTemplate_HeaderExpectedRemainSum {
            get {
                return ResourceManager.GetString("InventoryTemplate_HeaderExpectedRemainSum", resourceCulture);
            }
        }
        
        internal static string InventoryTemplate_HeaderProduct {
            get {
                return ResourceManager.GetString("InventoryTemplate_HeaderProduct", resourceCulture);
            }
        }
        
        internal static string InventoryTemplate_Shortage {
            get {
                return ResourceManager.GetString("InventoryTemplate_Shortage", resourceCulture);
            }
        }
        
        internal static string InventoryTemplate_Summary {
            get {
                return ResourceManager.GetString("InventoryTemplate_Summary", resourceCulture);
            }
        }
        
        internal static string InventoryTemplate_SummaryCount {
            get {
                return ResourceManager.GetString("InventoryTemplate_SummaryCount", resourceCulture);
            }
        }
        
        internal static string InventoryTemplate_Surplus {
            get {
                return ResourceManager.GetString("InventoryTemplate_Surplus", resourceCulture);
            }
        }
        
        internal static string InventoryTemplate_Title {
            get {
                return ResourceManager.GetString("InventoryTemplate_Title", resourceCulture);
            }
        }
        
        internal static string InventoryTemplateTitle {
            get {
                return ResourceManager.GetString("InventoryTemplateTitle", resourceCulture);
            }
        }
        
        internal static byte[] InvoiceBillTemplate {
            get {
                object obj = ResourceManager.GetObject("InvoiceBillTemplate", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static string InvoiceBillTemplateTitle {
            get {
                return ResourceManager.GetString("InvoiceBillTemplateTitle", resourceCulture);
            }
        }
        
        internal static string KO1TemplateTitle {
            get {
                return ResourceManager.GetString("KO1TemplateTitle", resourceCulture);
            }
        }
        
        internal static string KO2TemplateTitle {
            get {
                return ResourceManager.GetString("KO2TemplateTitle", resourceCulture);
            }
        }
        
        internal static string LargePriceTagTemplate_Article {
            get {
                return ResourceManager.GetString("LargePriceTagTemplate_Article", resourceCulture);
            }
        }
        
        internal static string LargePriceTagTemplate_Manufacturer {
            get {
                return ResourceManager.GetString("LargePriceTagTemplate_Manufacturer", resourceCulture);
            }
        }
        
        internal static string LargePriceTagTemplate_PriceFor {
            get {
                return ResourceManager.GetString("LargePriceTagTemplate_PriceFor", resourceCulture);
            }
        }
        
        internal static string LargePriceTagTemplateTitle {
            get {
                return ResourceManager.GetString("LargePriceTagTemplateTitle", resourceCulture);
            }
        }
        
        internal static string M11Template {
            get {
                return ResourceManager.GetString("M11Template", resourceCulture);
            }
        }
        
        internal static string M15TemplateTitle {
            get {
                return ResourceManager.GetString("M15TemplateTitle", resourceCulture);
            }
        }
        
        internal static string M4TemplateTitle {
            get {
                return ResourceManager.GetString("M4TemplateTitle", resourceCulture);
            }
        }
        
        internal static string MediumPriceTagTemplateTitle {
            get {
                return ResourceManager.GetString("MediumPriceTagTemplateTitle", resourceCulture);
            }
        }
        
        internal static string MenuChangeOrderTemplate_Appendix {
            get {
                return ResourceManager.GetString("MenuChangeOrderTemplate_Appendix", resourceCulture);
            }
        }
        
        internal static string MenuChangeOrderTemplate_From {
            get {
                return ResourceManager.GetString("MenuChangeOrderTemplate_From", resourceCulture);
            }
        }
        
        internal static string MenuChangeOrderTemplate_Ord {
            get {
                return ResourceManager.GetString("MenuChangeOrderTemplate_Ord", resourceCulture);
            }
        }
        
        internal static string MenuChangeOrderTemplate_Order {
            get {
                return ResourceManager.GetString("MenuChangeOrderTemplate_Order", resourceCulture);
            }
        }
        
        internal static string MenuChangeOrderTemplateContainerTitle {
            get {
                return ResourceManager.GetString("MenuChangeOrderTemplateContainerTitle", resourceCulture);
            }
        }
        
        internal static string MenuChangeOrderTemplateItemAddressInfoFormatString {
            get {
                return ResourceManager.GetString("MenuChangeOrderTemplateItemAddressInfoFormatString", resourceCulture);
            }
        }
        
        internal static string MenuChangeOrderTemplateItemResaurantInfoFormatString {
            get {
                return ResourceManager.GetString("MenuChangeOrderTemplateItemResaurantInfoFormatString", resourceCulture);
            }
        }
        
        internal static string MonthlyScheduleByUsersTemplateTitle {
            get {
                return ResourceManager.GetString("MonthlyScheduleByUsersTemplateTitle", resourceCulture);
            }
        }
        
        internal static string MonthlyScheduleTemplateTitle {
            get {
                return ResourceManager.GetString("MonthlyScheduleTemplateTitle", resourceCulture);
            }
        }
        
        internal static string MultiPrintReportGettingDataFromServere {
            get {
                return ResourceManager.GetString("MultiPrintReportGettingDataFromServere", resourceCulture);
            }
        }
        
        internal static string NoDataToPrint {
            get {
                return ResourceManager.GetString("NoDataToPrint", resourceCulture);
            }
        }
        
        internal static string OP12TemplateTitle {
            get {
                return ResourceManager.GetString("OP12TemplateTitle", resourceCulture);
            }
        }
        
        internal static string OP14TemplateTitle {
            get {
                return ResourceManager.GetString("OP14TemplateTitle", resourceCulture);
            }
        }
        
        internal static string OP1ExtendedTemplateSubPropertiesFrom {
            get {
                return ResourceManager.GetString("OP1ExtendedTemplateSubPropertiesFrom", resourceCulture);
            }
        }
        
        internal static string OP1ExtendedTemplateTitle {
            get {
                return ResourceManager.GetString("OP1ExtendedTemplateTitle", resourceCulture);
            }
        }
        
        internal static string OP1TemplateTitle {
            get {
                return ResourceManager.GetString("OP1TemplateTitle", resourceCulture);
            }
        }
        
        internal static string OP21TemplateTitle {
            get {
                return ResourceManager.GetString("OP21TemplateTitle", resourceCulture);
            }
        }
        
        internal static string OP2TemplateTitle {
            get {
                return ResourceManager.GetString("OP2TemplateTitle", resourceCulture);
            }
        }
        
        internal static string OP3TemplateTitle {
            get {
                return ResourceManager.GetString("OP3TemplateTitle", resourceCulture);
            }
        }
        
        internal static string OP6TemplateTitle {
            get {
                return ResourceManager.GetString("OP6TemplateTitle", resourceCulture);
            }
        }
        
        internal static string OP8TemplateTitle {
            get {
                return ResourceManager.GetString("OP8TemplateTitle", resourceCulture);
            }
        }
        
        internal static string OP9Template {
            get {
                return ResourceManager.GetString("OP9Template", resourceCulture);
            }
        }
        
        internal static byte[] OrderPackagingActTemplate {
            get {
                object obj = ResourceManager.GetObject("OrderPackagingActTemplate", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static string OrderPackagingActTemplateTitle {
            get {
                return ResourceManager.GetString("OrderPackagingActTemplateTitle", resourceCulture);
            }
        }
        
        internal static byte[] OutgoingInvoiceSimpleTemplate {
            get {
                object obj = ResourceManager.GetObject("OutgoingInvoiceSimpleTemplate", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static string OutgoingInvoiceSimpleTemplate_Amount {
            get {
                return ResourceManager.GetString("OutgoingInvoiceSimpleTemplate_Amount", resourceCulture);
            }
        }
        
        internal static string OutgoingInvoiceSimpleTemplate_Note {
            get {
                return ResourceManager.GetString("OutgoingInvoiceSimpleTemplate_Note", resourceCulture);
            }
        }
        
        internal static string OutgoingInvoiceSimpleTemplate_Supplier {
            get {
                return ResourceManager.GetString("OutgoingInvoiceSimpleTemplate_Supplier", resourceCulture);
            }
        }
        
        internal static string OutgoingInvoiceSimpleTemplateTitle {
            get {
                return ResourceManager.GetString("OutgoingInvoiceSimpleTemplateTitle", resourceCulture);
            }
        }
        
        internal static byte[] OutgoingInvoiceTemplate {
            get {
                object obj = ResourceManager.GetObject("OutgoingInvoiceTemplate", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static string OutgoingInvoiceTemplate_Amount {
            get {
                return ResourceManager.GetString("OutgoingInvoiceTemplate_Amount", resourceCulture);
            }
        }
        
        internal static string OutgoingInvoiceTemplate_AmountOfVAT {
            get {
                return ResourceManager.GetString("OutgoingInvoiceTemplate_AmountOfVAT", resourceCulture);
            }
        }
        
        internal static string OutgoingInvoiceTemplate_Code {
            get {
                return ResourceManager.GetString("OutgoingInvoiceTemplate_Code", resourceCulture);
            }
        }
        
        internal static string OutgoingInvoiceTemplate_Cost {
            get {
                return ResourceManager.GetString("OutgoingInvoiceTemplate_Cost", resourceCulture);
            }
        }
        
        internal static string OutgoingInvoiceTemplate_CostPerUnit {
            get {
                return ResourceManager.GetString("OutgoingInvoiceTemplate_CostPerUnit", resourceCulture);
            }
        }
        
        internal static string OutgoingInvoiceTemplate_DisposalsAtCost {
            get {
                return ResourceManager.GetString("OutgoingInvoiceTemplate_DisposalsAtCost", resourceCulture);
            }
        }
        
        internal static string OutgoingInvoiceTemplate_DocumentDate {
            get {
                return ResourceManager.GetString("OutgoingInvoiceTemplate_DocumentDate", resourceCulture);
            }
        }
        
        internal static string OutgoingInvoiceTemplate_DocumentNumber {
            get {
                return ResourceManager.GetString("OutgoingInvoiceTemplate_DocumentNumber", resourceCulture);
            }
        }
        
        internal static string OutgoingInvoiceTemplate_Goods {
            get {
                return ResourceManager.GetString("OutgoingInvoiceTemplate_Goods", resourceCulture);
            }
        }
        
        internal static string OutgoingInvoiceTemplate_Invoice {
            get {
                return ResourceManager.GetString("OutgoingInvoiceTemplate_Invoice", resourceCulture);
            }
        }
        
        internal static string OutgoingInvoiceTemplate_Number {
            get {
                return ResourceManager.GetString("OutgoingInvoiceTemplate_Number", resourceCulture);
            }
        }
        
        internal static string OutgoingInvoiceTemplate_Organization {
            get {
                return ResourceManager.GetString("OutgoingInvoiceTemplate_Organization", resourceCulture);
            }
        }
        
        internal static string OutgoingInvoiceTemplate_Price {
            get {
                return ResourceManager.GetString("OutgoingInvoiceTemplate_Price", resourceCulture);
            }
        }
        
        internal static string OutgoingInvoiceTemplate_Product {
            get {
                return ResourceManager.GetString("OutgoingInvoiceTemplate_Product", resourceCulture);
            }
        }
        
        internal static string OutgoingInvoiceTemplate_Received {
            get {
                return ResourceManager.GetString("OutgoingInvoiceTemplate_Received", resourceCulture);
            }
        }
        
        internal static string OutgoingInvoiceTemplate_Released {
            get {
                return ResourceManager.GetString("OutgoingInvoiceTemplate_Released", resourceCulture);
            }
        }
        
        internal static string OutgoingInvoiceTemplate_ReleasedForSalePrices {
            get {
                return ResourceManager.GetString("OutgoingInvoiceTemplate_ReleasedForSalePrices", resourceCulture);
            }
        }
        
        internal static string OutgoingInvoiceTemplate_Sum {
            get {
                return ResourceManager.GetString("OutgoingInvoiceTemplate_Sum", resourceCulture);
            }
        }
        
        internal static string OutgoingInvoiceTemplate_Supplier {
            get {
                return ResourceManager.GetString("OutgoingInvoiceTemplate_Supplier", resourceCulture);
            }
        }
        
        internal static string OutgoingInvoiceTemplate_Total {
            get {
                return ResourceManager.GetString("OutgoingInvoiceTemplate_Total", resourceCulture);
            }
        }
        
        internal static string OutgoingInvoiceTemplate_TotalInvoiceIncludingVAT {
            get {
                return ResourceManager.GetString("OutgoingInvoiceTemplate_TotalInvoiceIncludingVAT", resourceCulture);
            }
        }
        
        internal static string OutgoingInvoiceTemplate_Unit {
            get {
                return ResourceManager.GetString("OutgoingInvoiceTemplate_Unit", resourceCulture);
            }
        }
        
        internal static string OutgoingInvoiceTemplateTitle {
            get {
                return ResourceManager.GetString("OutgoingInvoiceTemplateTitle", resourceCulture);
            }
        }
        
        internal static string OutgoingTemplate_Amount {
            get {
                return ResourceManager.GetString("OutgoingTemplate_Amount", resourceCulture);
            }
        }
        
        internal static string OutgoingTemplate_Code {
            get {
                return ResourceManager.GetString("OutgoingTemplate_Code", resourceCulture);
            }
        }
        
        internal static string OutgoingTemplate_CompleteSetOfExecuted {
            get {
                return ResourceManager.GetString("OutgoingTemplate_CompleteSetOfExecuted", resourceCulture);
            }
        }
        
        internal static string OutgoingTemplate_DocDate {
            get {
                return ResourceManager.GetString("OutgoingTemplate_DocDate", resourceCulture);
            }
        }
        
        internal static string OutgoingTemplate_DocNumber {
            get {
                return ResourceManager.GetString("OutgoingTemplate_DocNumber", resourceCulture);
            }
        }
        
        internal static string OutgoingTemplate_Goods {
            get {
                return ResourceManager.GetString("OutgoingTemplate_Goods", resourceCulture);
            }
        }
        
        internal static string OutgoingTemplate_Name {
            get {
                return ResourceManager.GetString("OutgoingTemplate_Name", resourceCulture);
            }
        }
        
        internal static string OutgoingTemplate_Note {
            get {
                return ResourceManager.GetString("OutgoingTemplate_Note", resourceCulture);
            }
        }
        
        internal static string OutgoingTemplate_Notes {
            get {
                return ResourceManager.GetString("OutgoingTemplate_Notes", resourceCulture);
            }
        }
        
        internal static string OutgoingTemplate_Number {
            get {
                return ResourceManager.GetString("OutgoingTemplate_Number", resourceCulture);
            }
        }
        
        internal static string OutgoingTemplate_Organization {
            get {
                return ResourceManager.GetString("OutgoingTemplate_Organization", resourceCulture);
            }
        }
        
        internal static string OutgoingTemplate_PackagingAct {
            get {
                return ResourceManager.GetString("OutgoingTemplate_PackagingAct", resourceCulture);
            }
        }
        
        internal static string OutgoingTemplate_Recipient {
            get {
                return ResourceManager.GetString("OutgoingTemplate_Recipient", resourceCulture);
            }
        }
        
        internal static string OutgoingTemplate_ShippedFromWarehouse {
            get {
                return ResourceManager.GetString("OutgoingTemplate_ShippedFromWarehouse", resourceCulture);
            }
        }
        
        internal static string OutgoingTemplate_Supplier {
            get {
                return ResourceManager.GetString("OutgoingTemplate_Supplier", resourceCulture);
            }
        }
        
        internal static string OutgoingTemplate_Unit {
            get {
                return ResourceManager.GetString("OutgoingTemplate_Unit", resourceCulture);
            }
        }
        
        internal static string PayrollPrintTemplate_Employee {
            get {
                return ResourceManager.GetString("PayrollPrintTemplate_Employee", resourceCulture);
            }
        }
        
        internal static string PayrollPrintTemplate_Number {
            get {
                return ResourceManager.GetString("PayrollPrintTemplate_Number", resourceCulture);
            }
        }
        
        internal static string PayrollPrintTemplate_Organization {
            get {
                return ResourceManager.GetString("PayrollPrintTemplate_Organization", resourceCulture);
            }
        }
        
        internal static string PayrollPrintTemplate_OverAPeriod {
            get {
                return ResourceManager.GetString("PayrollPrintTemplate_OverAPeriod", resourceCulture);
            }
        }
        
        internal static string PayrollPrintTemplate_Payroll {
            get {
                return ResourceManager.GetString("PayrollPrintTemplate_Payroll", resourceCulture);
            }
        }
        
        internal static string PayrollPrintTemplate_Signature {
            get {
                return ResourceManager.GetString("PayrollPrintTemplate_Signature", resourceCulture);
            }
        }
        
        internal static string PayrollPrintTemplate_StructuralSubdivision {
            get {
                return ResourceManager.GetString("PayrollPrintTemplate_StructuralSubdivision", resourceCulture);
            }
        }
        
        internal static string PayrollPrintTemplate_Sum {
            get {
                return ResourceManager.GetString("PayrollPrintTemplate_Sum", resourceCulture);
            }
        }
        
        internal static string PayrollPrintTemplate_Total {
            get {
                return ResourceManager.GetString("PayrollPrintTemplate_Total", resourceCulture);
            }
        }
        
        internal static string PayrollPrintTemplateTitle {
            get {
                return ResourceManager.GetString("PayrollPrintTemplateTitle", resourceCulture);
            }
        }
        
        internal static string PreparedRegisterTemplate_Amount {
            get {
                return ResourceManager.GetString("PreparedRegisterTemplate_Amount", resourceCulture);
            }
        }
        
        internal static string PreparedRegisterTemplate_Code {
            get {
                return ResourceManager.GetString("PreparedRegisterTemplate_Code", resourceCulture);
            }
        }
        
        internal static string PreparedRegisterTemplate_Date {
            get {
                return ResourceManager.GetString("PreparedRegisterTemplate_Date", resourceCulture);
            }
        }
        
        internal static string PreparedRegisterTemplate_Foreman {
            get {
                return ResourceManager.GetString("PreparedRegisterTemplate_Foreman", resourceCulture);
            }
        }
        
        internal static string PreparedRegisterTemplate_Name {
            get {
                return ResourceManager.GetString("PreparedRegisterTemplate_Name", resourceCulture);
            }
        }
        
        internal static string PreparedRegisterTemplate_Performer {
            get {
                return ResourceManager.GetString("PreparedRegisterTemplate_Performer", resourceCulture);
            }
        }
        
        internal static string PreparedRegisterTemplate_ProductionManager {
            get {
                return ResourceManager.GetString("PreparedRegisterTemplate_ProductionManager", resourceCulture);
            }
        }
        
        internal static string PreparedRegisterTemplate_StatementSemis {
            get {
                return ResourceManager.GetString("PreparedRegisterTemplate_StatementSemis", resourceCulture);
            }
        }
        
        internal static string PreparedRegisterTemplate_Unit {
            get {
                return ResourceManager.GetString("PreparedRegisterTemplate_Unit", resourceCulture);
            }
        }
        
        internal static string PreparedRegisterTemplate_Workshop {
            get {
                return ResourceManager.GetString("PreparedRegisterTemplate_Workshop", resourceCulture);
            }
        }
        
        internal static string PreparedRegisterTemplateTitle {
            get {
                return ResourceManager.GetString("PreparedRegisterTemplateTitle", resourceCulture);
            }
        }
        
        internal static string PriceListAppearanceReportColumnNameCaption {
            get {
                return ResourceManager.GetString("PriceListAppearanceReportColumnNameCaption", resourceCulture);
            }
        }
        
        internal static string PriceListAppearanceReportTitle {
            get {
                return ResourceManager.GetString("PriceListAppearanceReportTitle", resourceCulture);
            }
        }
        
        internal static byte[] PriceListTemplate {
            get {
                object obj = ResourceManager.GetObject("PriceListTemplate", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static string PriceListTemplate_Approved {
            get {
                return ResourceManager.GetString("PriceListTemplate_Approved", resourceCulture);
            }
        }
        
        internal static string PriceListTemplate_ExitDishes {
            get {
                return ResourceManager.GetString("PriceListTemplate_ExitDishes", resourceCulture);
            }
        }
        
        internal static string PriceListTemplate_Organization {
            get {
                return ResourceManager.GetString("PriceListTemplate_Organization", resourceCulture);
            }
        }
        
        internal static string PriceListTemplate_Price {
            get {
                return ResourceManager.GetString("PriceListTemplate_Price", resourceCulture);
            }
        }
        
        internal static string PriceListTemplate_StructuralSubdivision {
            get {
                return ResourceManager.GetString("PriceListTemplate_StructuralSubdivision", resourceCulture);
            }
        }
        
        internal static string PriceListTemplateContainer {
            get {
                return ResourceManager.GetString("PriceListTemplateContainer", resourceCulture);
            }
        }
        
        internal static string PriceListTemplateItemEnergyAmountFormat {
            get {
                return ResourceManager.GetString("PriceListTemplateItemEnergyAmountFormat", resourceCulture);
            }
        }
        
        internal static string PriceListTemplateItemFiberFatCarbohydrateFormat {
            get {
                return ResourceManager.GetString("PriceListTemplateItemFiberFatCarbohydrateFormat", resourceCulture);
            }
        }
        
        internal static string PriceTagPrintModeWrapperLargePriceTag {
            get {
                return ResourceManager.GetString("PriceTagPrintModeWrapperLargePriceTag", resourceCulture);
            }
        }
        
        internal static string PriceTagPrintModeWrapperMediumPriceTag {
            get {
                return ResourceManager.GetString("PriceTagPrintModeWrapperMediumPriceTag", resourceCulture);
            }
        }
        
        internal static string PriceTagPrintModeWrapperSmallPriceTag {
            get {
                return ResourceManager.GetString("PriceTagPrintModeWrapperSmallPriceTag", resourceCulture);
            }
        }
        
        internal static string PriceTagPrintModeWrapperUnexpectedValueOfPrintFormatParameter {
            get {
                return ResourceManager.GetString("PriceTagPrintModeWrapperUnexpectedValueOfPrintFormatParameter", resourceCulture);
            }
        }
        
        internal static string PrintTemplateAlreadyPresent {
            get {
                return ResourceManager.GetString("PrintTemplateAlreadyPresent", resourceCulture);
            }
        }
        
        internal static string PrintTemplateContainer_ShowReportExcelFile {
            get {
                return ResourceManager.GetString("PrintTemplateContainer_ShowReportExcelFile", resourceCulture);
            }
        }
        
        internal static string PrintTemplateContainerErrorWorkingXlsxFile {
            get {
                return ResourceManager.GetString("PrintTemplateContainerErrorWorkingXlsxFile", resourceCulture);
            }
        }
        
        internal static string PrintTemplateCreate {
            get {
                return ResourceManager.GetString("PrintTemplateCreate", resourceCulture);
            }
        }
        
        internal static string PrintTemplateDelete {
            get {
                return ResourceManager.GetString("PrintTemplateDelete", resourceCulture);
            }
        }
        
        internal static string PrintTemplateDeleteQuestion {
            get {
                return ResourceManager.GetString("PrintTemplateDeleteQuestion", resourceCulture);
            }
        }
        
        internal static string PrintTemplateEmptyReport {
            get {
                return ResourceManager.GetString("PrintTemplateEmptyReport", resourceCulture);
            }
        }
        
        internal static string PrintTemplateEnterName {
            get {
                return ResourceManager.GetString("PrintTemplateEnterName", resourceCulture);
            }
        }
        
        internal static string PrintTemplateLoadQuestion {
            get {
                return ResourceManager.GetString("PrintTemplateLoadQuestion", resourceCulture);
            }
        }
        
        internal static string PrintTemplateManagerCreateTemplateSuccess {
            get {
                return ResourceManager.GetString("PrintTemplateManagerCreateTemplateSuccess", resourceCulture);
            }
        }
        
        internal static string PrintTemplateManagerDeleteTemplateError {
            get {
                return ResourceManager.GetString("PrintTemplateManagerDeleteTemplateError", resourceCulture);
            }
        }
        
        internal static string PrintTemplateManagerDeleteTemplateSuccess {
            get {
                return ResourceManager.GetString("PrintTemplateManagerDeleteTemplateSuccess", resourceCulture);
            }
        }
        
        internal static string PrintTemplateManagerErrorCaption {
            get {
                return ResourceManager.GetString("PrintTemplateManagerErrorCaption", resourceCulture);
            }
        }
        
        internal static string PrintTemplateManagerFileDialogFilter {
            get {
                return ResourceManager.GetString("PrintTemplateManagerFileDialogFilter", resourceCulture);
            }
        }
        
        internal static string PrintTemplateManagerLoadTemplateError {
            get {
                return ResourceManager.GetString("PrintTemplateManagerLoadTemplateError", resourceCulture);
            }
        }
        
        internal static string PrintTemplateManagerLoadTemplateSucceed {
            get {
                return ResourceManager.GetString("PrintTemplateManagerLoadTemplateSucceed", resourceCulture);
            }
        }
        
        internal static string PrintTemplateManagerRenameTemplateError {
            get {
                return ResourceManager.GetString("PrintTemplateManagerRenameTemplateError", resourceCulture);
            }
        }
        
        internal static string PrintTemplateManagerRenameTemplateSuccess {
            get {
                return ResourceManager.GetString("PrintTemplateManagerRenameTemplateSuccess", resourceCulture);
            }
        }
        
        internal static string PrintTemplateManagerRestoreDefaultTemplateError {
            get {
                return ResourceManager.GetString("PrintTemplateManagerRestoreDefaultTemplateError", resourceCulture);
            }
        }
        
        internal static string PrintTemplateManagerRestoreDefaultTemplateSucceed {
            get {
                return ResourceManager.GetString("PrintTemplateManagerRestoreDefaultTemplateSucceed", resourceCulture);
            }
        }
        
        internal static string PrintTemplateManagerRestoreTemplateError {
            get {
                return ResourceManager.GetString("PrintTemplateManagerRestoreTemplateError", resourceCulture);
            }
        }
        
        internal static string PrintTemplateManagerRestoreTemplateSuccess {
            get {
                return ResourceManager.GetString("PrintTemplateManagerRestoreTemplateSuccess", resourceCulture);
            }
        }
        
        internal static string PrintTemplateManagerSaveTemplateError {
            get {
                return ResourceManager.GetString("PrintTemplateManagerSaveTemplateError", resourceCulture);
            }
        }
        
        internal static string PrintTemplateOpenInDesigner {
            get {
                return ResourceManager.GetString("PrintTemplateOpenInDesigner", resourceCulture);
            }
        }
        
        internal static string PrintTemplateRename {
            get {
                return ResourceManager.GetString("PrintTemplateRename", resourceCulture);
            }
        }
        
        internal static string PrintTemplateRenameInputBox {
            get {
                return ResourceManager.GetString("PrintTemplateRenameInputBox", resourceCulture);
            }
        }
        
        internal static string PrintTemplatesManagerTabName {
            get {
                return ResourceManager.GetString("PrintTemplatesManagerTabName", resourceCulture);
            }
        }
        
        internal static string ProductDevelopmentActTemplate_ActNumber {
            get {
                return ResourceManager.GetString("ProductDevelopmentActTemplate_ActNumber", resourceCulture);
            }
        }
        
        internal static string ProductDevelopmentActTemplate_Approved {
            get {
                return ResourceManager.GetString("ProductDevelopmentActTemplate_Approved", resourceCulture);
            }
        }
        
        internal static string ProductDevelopmentActTemplate_Chef {
            get {
                return ResourceManager.GetString("ProductDevelopmentActTemplate_Chef", resourceCulture);
            }
        }
        
        internal static string ProductDevelopmentActTemplate_CodeProduct {
            get {
                return ResourceManager.GetString("ProductDevelopmentActTemplate_CodeProduct", resourceCulture);
            }
        }
        
        internal static string ProductDevelopmentActTemplate_Commission {
            get {
                return ResourceManager.GetString("ProductDevelopmentActTemplate_Commission", resourceCulture);
            }
        }
        
        internal static string ProductDevelopmentActTemplate_From {
            get {
                return ResourceManager.GetString("ProductDevelopmentActTemplate_From", resourceCulture);
            }
        }
        
        internal static string ProductDevelopmentActTemplate_Loss {
            get {
                return ResourceManager.GetString("ProductDevelopmentActTemplate_Loss", resourceCulture);
            }
        }
        
        internal static string ProductDevelopmentActTemplate_MadeActElaborationProductNumber {
            get {
                return ResourceManager.GetString("ProductDevelopmentActTemplate_MadeActElaborationProductNumber", resourceCulture);
            }
        }
        
        internal static string ProductDevelopmentActTemplate_NameOfCompany {
            get {
                return ResourceManager.GetString("ProductDevelopmentActTemplate_NameOfCompany", resourceCulture);
            }
        }
        
        internal static string ProductDevelopmentActTemplate_NetWeight {
            get {
                return ResourceManager.GetString("ProductDevelopmentActTemplate_NetWeight", resourceCulture);
            }
        }
        
        internal static string ProductDevelopmentActTemplate_OddsLosses {
            get {
                return ResourceManager.GetString("ProductDevelopmentActTemplate_OddsLosses", resourceCulture);
            }
        }
        
        internal static string ProductDevelopmentActTemplate_ProcessEngineer {
            get {
                return ResourceManager.GetString("ProductDevelopmentActTemplate_ProcessEngineer", resourceCulture);
            }
        }
        
        internal static string ProductDevelopmentActTemplate_ProductName {
            get {
                return ResourceManager.GetString("ProductDevelopmentActTemplate_ProductName", resourceCulture);
            }
        }
        
        internal static string ProductDevelopmentActTemplate_ProductNames {
            get {
                return ResourceManager.GetString("ProductDevelopmentActTemplate_ProductNames", resourceCulture);
            }
        }
        
        internal static string ProductDevelopmentActTemplate_Restaurant {
            get {
                return ResourceManager.GetString("ProductDevelopmentActTemplate_Restaurant", resourceCulture);
            }
        }
        
        internal static string ProductDevelopmentActTemplate_UnitOfMeasure {
            get {
                return ResourceManager.GetString("ProductDevelopmentActTemplate_UnitOfMeasure", resourceCulture);
            }
        }
        
        internal static string ProductDevelopmentActTemplate_WeightGross {
            get {
                return ResourceManager.GetString("ProductDevelopmentActTemplate_WeightGross", resourceCulture);
            }
        }
        
        internal static string ProductDevelopmentActTemplateTitle {
            get {
                return ResourceManager.GetString("ProductDevelopmentActTemplateTitle", resourceCulture);
            }
        }
        
        internal static byte[] ProductionDocumentTemplate {
            get {
                object obj = ResourceManager.GetObject("ProductionDocumentTemplate", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static string ProductionDocumentTemplate_ActFood {
            get {
                return ResourceManager.GetString("ProductionDocumentTemplate_ActFood", resourceCulture);
            }
        }
        
        internal static string ProductionDocumentTemplate_Amount {
            get {
                return ResourceManager.GetString("ProductionDocumentTemplate_Amount", resourceCulture);
            }
        }
        
        internal static string ProductionDocumentTemplate_AmountContainers {
            get {
                return ResourceManager.GetString("ProductionDocumentTemplate_AmountContainers", resourceCulture);
            }
        }
        
        internal static string ProductionDocumentTemplate_AmountUnit {
            get {
                return ResourceManager.GetString("ProductionDocumentTemplate_AmountUnit", resourceCulture);
            }
        }
        
        internal static string ProductionDocumentTemplate_AtWarehouse {
            get {
                return ResourceManager.GetString("ProductionDocumentTemplate_AtWarehouse", resourceCulture);
            }
        }
        
        internal static string ProductionDocumentTemplate_Code {
            get {
                return ResourceManager.GetString("ProductionDocumentTemplate_Code", resourceCulture);
            }
        }
        
        internal static string ProductionDocumentTemplate_DateAndTime {
            get {
                return ResourceManager.GetString("ProductionDocumentTemplate_DateAndTime", resourceCulture);
            }
        }
        
        internal static string ProductionDocumentTemplate_DishesBillets {
            get {
                return ResourceManager.GetString("ProductionDocumentTemplate_DishesBillets", resourceCulture);
            }
        }
        
        internal static string ProductionDocumentTemplate_DocumentNumber {
            get {
                return ResourceManager.GetString("ProductionDocumentTemplate_DocumentNumber", resourceCulture);
            }
        }
        
        internal static string ProductionDocumentTemplate_FromWarehouse {
            get {
                return ResourceManager.GetString("ProductionDocumentTemplate_FromWarehouse", resourceCulture);
            }
        }
        
        internal static string ProductionDocumentTemplate_GeorgiaAdopted {
            get {
                return ResourceManager.GetString("ProductionDocumentTemplate_GeorgiaAdopted", resourceCulture);
            }
        }
        
        internal static string ProductionDocumentTemplate_Goods {
            get {
                return ResourceManager.GetString("ProductionDocumentTemplate_Goods", resourceCulture);
            }
        }
        
        internal static string ProductionDocumentTemplate_Number {
            get {
                return ResourceManager.GetString("ProductionDocumentTemplate_Number", resourceCulture);
            }
        }
        
        internal static string ProductionDocumentTemplate_Organization {
            get {
                return ResourceManager.GetString("ProductionDocumentTemplate_Organization", resourceCulture);
            }
        }
        
        internal static string ProductionDocumentTemplate_Price {
            get {
                return ResourceManager.GetString("ProductionDocumentTemplate_Price", resourceCulture);
            }
        }
        
        internal static string ProductionDocumentTemplate_PriceAll {
            get {
                return ResourceManager.GetString("ProductionDocumentTemplate_PriceAll", resourceCulture);
            }
        }
        
        internal static string ProductionDocumentTemplate_ProductDocNumber {
            get {
                return ResourceManager.GetString("ProductionDocumentTemplate_ProductDocNumber", resourceCulture);
            }
        }
        
        internal static string ProductionDocumentTemplate_RemainsInStock {
            get {
                return ResourceManager.GetString("ProductionDocumentTemplate_RemainsInStock", resourceCulture);
            }
        }
        
        internal static string ProductionDocumentTemplate_TypePackaging {
            get {
                return ResourceManager.GetString("ProductionDocumentTemplate_TypePackaging", resourceCulture);
            }
        }
        
        internal static string ProductionDocumentTemplate_Unit {
            get {
                return ResourceManager.GetString("ProductionDocumentTemplate_Unit", resourceCulture);
            }
        }
        
        internal static string ProductionDocumentTemplateTitle {
            get {
                return ResourceManager.GetString("ProductionDocumentTemplateTitle", resourceCulture);
            }
        }
        
        internal static string ProductsExpenseListTemplate_Amount {
            get {
                return ResourceManager.GetString("ProductsExpenseListTemplate_Amount", resourceCulture);
            }
        }
        
        internal static string ProductsExpenseListTemplate_BillOfProducts {
            get {
                return ResourceManager.GetString("ProductsExpenseListTemplate_BillOfProducts", resourceCulture);
            }
        }
        
        internal static string ProductsExpenseListTemplate_Code {
            get {
                return ResourceManager.GetString("ProductsExpenseListTemplate_Code", resourceCulture);
            }
        }
        
        internal static string ProductsExpenseListTemplate_Cost {
            get {
                return ResourceManager.GetString("ProductsExpenseListTemplate_Cost", resourceCulture);
            }
        }
        
        internal static string ProductsExpenseListTemplate_CostUnit {
            get {
                return ResourceManager.GetString("ProductsExpenseListTemplate_CostUnit", resourceCulture);
            }
        }
        
        internal static string ProductsExpenseListTemplate_DisposalsAtCost {
            get {
                return ResourceManager.GetString("ProductsExpenseListTemplate_DisposalsAtCost", resourceCulture);
            }
        }
        
        internal static string ProductsExpenseListTemplate_DocDate {
            get {
                return ResourceManager.GetString("ProductsExpenseListTemplate_DocDate", resourceCulture);
            }
        }
        
        internal static string ProductsExpenseListTemplate_DocNumber {
            get {
                return ResourceManager.GetString("ProductsExpenseListTemplate_DocNumber", resourceCulture);
            }
        }
        
        internal static string ProductsExpenseListTemplate_Goods {
            get {
                return ResourceManager.GetString("ProductsExpenseListTemplate_Goods", resourceCulture);
            }
        }
        
        internal static string ProductsExpenseListTemplate_Note {
            get {
                return ResourceManager.GetString("ProductsExpenseListTemplate_Note", resourceCulture);
            }
        }
        
        internal static string ProductsExpenseListTemplate_Number {
            get {
                return ResourceManager.GetString("ProductsExpenseListTemplate_Number", resourceCulture);
            }
        }
        
        internal static string ProductsExpenseListTemplate_Organization {
            get {
                return ResourceManager.GetString("ProductsExpenseListTemplate_Organization", resourceCulture);
            }
        }
        
        internal static string ProductsExpenseListTemplate_Product {
            get {
                return ResourceManager.GetString("ProductsExpenseListTemplate_Product", resourceCulture);
            }
        }
        
        internal static string ProductsExpenseListTemplate_Released {
            get {
                return ResourceManager.GetString("ProductsExpenseListTemplate_Released", resourceCulture);
            }
        }
        
        internal static string ProductsExpenseListTemplate_Total {
            get {
                return ResourceManager.GetString("ProductsExpenseListTemplate_Total", resourceCulture);
            }
        }
        
        internal static string ProductsExpenseListTemplate_Unit {
            get {
                return ResourceManager.GetString("ProductsExpenseListTemplate_Unit", resourceCulture);
            }
        }
        
        internal static string ProductsExpenseListTemplate_Warehouse {
            get {
                return ResourceManager.GetString("ProductsExpenseListTemplate_Warehouse", resourceCulture);
            }
        }
        
        internal static string ProductsExpenseListTemplateTitle {
            get {
                return ResourceManager.GetString("ProductsExpenseListTemplateTitle", resourceCulture);
            }
        }
        
        internal static byte[] ProductValuesTemplate {
            get {
                object obj = ResourceManager.GetObject("ProductValuesTemplate", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static string ProductValuesTemplate_Caloric {
            get {
                return ResourceManager.GetString("ProductValuesTemplate_Caloric", resourceCulture);
            }
        }
        
        internal static string ProductValuesTemplate_Carbohydrates {
            get {
                return ResourceManager.GetString("ProductValuesTemplate_Carbohydrates", resourceCulture);
            }
        }
        
        internal static string ProductValuesTemplate_CompiledOnBasis {
            get {
                return ResourceManager.GetString("ProductValuesTemplate_CompiledOnBasis", resourceCulture);
            }
        }
        
        internal static string ProductValuesTemplate_Content {
            get {
                return ResourceManager.GetString("ProductValuesTemplate_Content", resourceCulture);
            }
        }
        
        internal static string ProductValuesTemplate_ContentInServing {
            get {
                return ResourceManager.GetString("ProductValuesTemplate_ContentInServing", resourceCulture);
            }
        }
        
        internal static string ProductValuesTemplate_ExitDishes {
            get {
                return ResourceManager.GetString("ProductValuesTemplate_ExitDishes", resourceCulture);
            }
        }
        
        internal static string ProductValuesTemplate_Fats {
            get {
                return ResourceManager.GetString("ProductValuesTemplate_Fats", resourceCulture);
            }
        }
        
        internal static string ProductValuesTemplate_FoodAndEnergyValueOfProducts {
            get {
                return ResourceManager.GetString("ProductValuesTemplate_FoodAndEnergyValueOfProducts", resourceCulture);
            }
        }
        
        internal static string ProductValuesTemplate_KJoul {
            get {
                return ResourceManager.GetString("ProductValuesTemplate_KJoul", resourceCulture);
            }
        }
        
        internal static string ProductValuesTemplate_NameDishes {
            get {
                return ResourceManager.GetString("ProductValuesTemplate_NameDishes", resourceCulture);
            }
        }
        
        internal static string ProductValuesTemplate_Number {
            get {
                return ResourceManager.GetString("ProductValuesTemplate_Number", resourceCulture);
            }
        }
        
        internal static string ProductValuesTemplate_ProductSizeName {
            get {
                return ResourceManager.GetString("ProductValuesTemplate_ProductSizeName", resourceCulture);
            }
        }
        
        internal static string ProductValuesTemplate_Proteins {
            get {
                return ResourceManager.GetString("ProductValuesTemplate_Proteins", resourceCulture);
            }
        }
        
        internal static string ProductValuesTemplate_Restaurant {
            get {
                return ResourceManager.GetString("ProductValuesTemplate_Restaurant", resourceCulture);
            }
        }
        
        internal static string ProductValuesTemplateTitle {
            get {
                return ResourceManager.GetString("ProductValuesTemplateTitle", resourceCulture);
            }
        }
        
        internal static byte[] QualityAndSafetyCertificateTemplateContainer {
            get {
                object obj = ResourceManager.GetObject("QualityAndSafetyCertificateTemplateContainer", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static string QualityAndSafetyCertificateTemplateContainerTitle {
            get {
                return ResourceManager.GetString("QualityAndSafetyCertificateTemplateContainerTitle", resourceCulture);
            }
        }
        
        internal static string ReportMultiPrintDialogRecievingDataFromServer {
            get {
                return ResourceManager.GetString("ReportMultiPrintDialogRecievingDataFromServer", resourceCulture);
            }
        }
        
        internal static string ReportTemplateLoadFromFile {
            get {
                return ResourceManager.GetString("ReportTemplateLoadFromFile", resourceCulture);
            }
        }
        
        internal static string ReportTemplateRestore {
            get {
                return ResourceManager.GetString("ReportTemplateRestore", resourceCulture);
            }
        }
        
        internal static string ReportTemplateRestoreDefault {
            get {
                return ResourceManager.GetString("ReportTemplateRestoreDefault", resourceCulture);
            }
        }
        
        internal static string ReportTemplateSaveToFile {
            get {
                return ResourceManager.GetString("ReportTemplateSaveToFile", resourceCulture);
            }
        }
        
        internal static string ReservesReportTemplate_Amount {
            get {
                return ResourceManager.GetString("ReservesReportTemplate_Amount", resourceCulture);
            }
        }
        
        internal static string ReservesReportTemplate_ContactRegimeData {
            get {
                return ResourceManager.GetString("ReservesReportTemplate_ContactRegimeData", resourceCulture);
            }
        }
        
        internal static string ReservesReportTemplate_Date {
            get {
                return ResourceManager.GetString("ReservesReportTemplate_Date", resourceCulture);
            }
        }
        
        internal static string ReservesReportTemplate_DateOfPrinting {
            get {
                return ResourceManager.GetString("ReservesReportTemplate_DateOfPrinting", resourceCulture);
            }
        }
        
        internal static string ReservesReportTemplate_Goods {
            get {
                return ResourceManager.GetString("ReservesReportTemplate_Goods", resourceCulture);
            }
        }
        
        internal static string ReservesReportTemplate_Guest {
            get {
                return ResourceManager.GetString("ReservesReportTemplate_Guest", resourceCulture);
            }
        }
        
        internal static string ReservesReportTemplate_OrderNumber {
            get {
                return ResourceManager.GetString("ReservesReportTemplate_OrderNumber", resourceCulture);
            }
        }
        
        internal static string ReservesReportTemplate_OutputPerUnit {
            get {
                return ResourceManager.GetString("ReservesReportTemplate_OutputPerUnit", resourceCulture);
            }
        }
        
        internal static string ReservesReportTemplate_Prepayment {
            get {
                return ResourceManager.GetString("ReservesReportTemplate_Prepayment", resourceCulture);
            }
        }
        
        internal static string ReservesReportTemplate_Price {
            get {
                return ResourceManager.GetString("ReservesReportTemplate_Price", resourceCulture);
            }
        }
        
        internal static string ReservesReportTemplate_Signature {
            get {
                return ResourceManager.GetString("ReservesReportTemplate_Signature", resourceCulture);
            }
        }
        
        internal static string ReservesReportTemplate_Sum {
            get {
                return ResourceManager.GetString("ReservesReportTemplate_Sum", resourceCulture);
            }
        }
        
        internal static string ReservesReportTemplate_Total {
            get {
                return ResourceManager.GetString("ReservesReportTemplate_Total", resourceCulture);
            }
        }
        
        internal static string ReservesReportTemplate_TotalYield {
            get {
                return ResourceManager.GetString("ReservesReportTemplate_TotalYield", resourceCulture);
            }
        }
        
        internal static string ReservesReportTemplate_Unit {
            get {
                return ResourceManager.GetString("ReservesReportTemplate_Unit", resourceCulture);
            }
        }
        
        internal static string ReservesReportTemplateTitle {
            get {
                return ResourceManager.GetString("ReservesReportTemplateTitle", resourceCulture);
            }
        }
        
        internal static string ReturnedInvoiceTemplate_Amount {
            get {
                return ResourceManager.GetString("ReturnedInvoiceTemplate_Amount", resourceCulture);
            }
        }
        
        internal static string ReturnedInvoiceTemplate_AmountOfVAT {
            get {
                return ResourceManager.GetString("ReturnedInvoiceTemplate_AmountOfVAT", resourceCulture);
            }
        }
        
        internal static string ReturnedInvoiceTemplate_Buyer {
            get {
                return ResourceManager.GetString("ReturnedInvoiceTemplate_Buyer", resourceCulture);
            }
        }
        
        internal static string ReturnedInvoiceTemplate_DocDate {
            get {
                return ResourceManager.GetString("ReturnedInvoiceTemplate_DocDate", resourceCulture);
            }
        }
        
        internal static string ReturnedInvoiceTemplate_DocNumber {
            get {
                return ResourceManager.GetString("ReturnedInvoiceTemplate_DocNumber", resourceCulture);
            }
        }
        
        internal static string ReturnedInvoiceTemplate_Goods {
            get {
                return ResourceManager.GetString("ReturnedInvoiceTemplate_Goods", resourceCulture);
            }
        }
        
        internal static string ReturnedInvoiceTemplate_Locations {
            get {
                return ResourceManager.GetString("ReturnedInvoiceTemplate_Locations", resourceCulture);
            }
        }
        
        internal static string ReturnedInvoiceTemplate_Note {
            get {
                return ResourceManager.GetString("ReturnedInvoiceTemplate_Note", resourceCulture);
            }
        }
        
        internal static string ReturnedInvoiceTemplate_Number {
            get {
                return ResourceManager.GetString("ReturnedInvoiceTemplate_Number", resourceCulture);
            }
        }
        
        internal static string ReturnedInvoiceTemplate_Organization {
            get {
                return ResourceManager.GetString("ReturnedInvoiceTemplate_Organization", resourceCulture);
            }
        }
        
        internal static string ReturnedInvoiceTemplate_Price {
            get {
                return ResourceManager.GetString("ReturnedInvoiceTemplate_Price", resourceCulture);
            }
        }
        
        internal static string ReturnedInvoiceTemplate_Received {
            get {
                return ResourceManager.GetString("ReturnedInvoiceTemplate_Received", resourceCulture);
            }
        }
        
        internal static string ReturnedInvoiceTemplate_Released {
            get {
                return ResourceManager.GetString("ReturnedInvoiceTemplate_Released", resourceCulture);
            }
        }
        
        internal static string ReturnedInvoiceTemplate_ReturnedInvoice {
            get {
                return ResourceManager.GetString("ReturnedInvoiceTemplate_ReturnedInvoice", resourceCulture);
            }
        }
        
        internal static string ReturnedInvoiceTemplate_SumOfVAT {
            get {
                return ResourceManager.GetString("ReturnedInvoiceTemplate_SumOfVAT", resourceCulture);
            }
        }
        
        internal static string ReturnedInvoiceTemplate_Supplier {
            get {
                return ResourceManager.GetString("ReturnedInvoiceTemplate_Supplier", resourceCulture);
            }
        }
        
        internal static string ReturnedInvoiceTemplate_Total {
            get {
                return ResourceManager.GetString("ReturnedInvoiceTemplate_Total", resourceCulture);
            }
        }
        
        internal static string ReturnedInvoiceTemplate_TotalItems {
            get {
                return ResourceManager.GetString("ReturnedInvoiceTemplate_TotalItems", resourceCulture);
            }
        }
        
        internal static string ReturnedInvoiceTemplate_VATRate {
            get {
                return ResourceManager.GetString("ReturnedInvoiceTemplate_VATRate", resourceCulture);
            }
        }
        
        internal static string ReturnedInvoiceTemplate_Warehouses {
            get {
                return ResourceManager.GetString("ReturnedInvoiceTemplate_Warehouses", resourceCulture);
            }
        }
        
        internal static string ReturnedInvoiceTemplateTitle {
            get {
                return ResourceManager.GetString("ReturnedInvoiceTemplateTitle", resourceCulture);
            }
        }
        
        internal static string SalePriceChangeTemplateTitle {
            get {
                return ResourceManager.GetString("SalePriceChangeTemplateTitle", resourceCulture);
            }
        }
        
        internal static string SalesDocumentTemplate_ActImplementation {
            get {
                return ResourceManager.GetString("SalesDocumentTemplate_ActImplementation", resourceCulture);
            }
        }
        
        internal static string SalesDocumentTemplate_Amount {
            get {
                return ResourceManager.GetString("SalesDocumentTemplate_Amount", resourceCulture);
            }
        }
        
        internal static string SalesDocumentTemplate_AmountOfVat {
            get {
                return ResourceManager.GetString("SalesDocumentTemplate_AmountOfVat", resourceCulture);
            }
        }
        
        internal static string SalesDocumentTemplate_ApprovedHead {
            get {
                return ResourceManager.GetString("SalesDocumentTemplate_ApprovedHead", resourceCulture);
            }
        }
        
        internal static string SalesDocumentTemplate_AtDiscountPricesOfProduction {
            get {
                return ResourceManager.GetString("SalesDocumentTemplate_AtDiscountPricesOfProduction", resourceCulture);
            }
        }
        
        internal static string SalesDocumentTemplate_Code {
            get {
                return ResourceManager.GetString("SalesDocumentTemplate_Code", resourceCulture);
            }
        }
        
        internal static string SalesDocumentTemplate_CostPerUnit {
            get {
                return ResourceManager.GetString("SalesDocumentTemplate_CostPerUnit", resourceCulture);
            }
        }
        
        internal static string SalesDocumentTemplate_DateOfPreparation {
            get {
                return ResourceManager.GetString("SalesDocumentTemplate_DateOfPreparation", resourceCulture);
            }
        }
        
        internal static string SalesDocumentTemplate_DocumentNumber {
            get {
                return ResourceManager.GetString("SalesDocumentTemplate_DocumentNumber", resourceCulture);
            }
        }
        
        internal static string SalesDocumentTemplate_FinishedProduct {
            get {
                return ResourceManager.GetString("SalesDocumentTemplate_FinishedProduct", resourceCulture);
            }
        }
        
        internal static string SalesDocumentTemplate_Name {
            get {
                return ResourceManager.GetString("SalesDocumentTemplate_Name", resourceCulture);
            }
        }
        
        internal static string SalesDocumentTemplate_Organization {
            get {
                return ResourceManager.GetString("SalesDocumentTemplate_Organization", resourceCulture);
            }
        }
        
        internal static string SalesDocumentTemplate_PointOfSale {
            get {
                return ResourceManager.GetString("SalesDocumentTemplate_PointOfSale", resourceCulture);
            }
        }
        
        internal static string SalesDocumentTemplate_Post {
            get {
                return ResourceManager.GetString("SalesDocumentTemplate_Post", resourceCulture);
            }
        }
        
        internal static string SalesDocumentTemplate_PriceWithoutVat {
            get {
                return ResourceManager.GetString("SalesDocumentTemplate_PriceWithoutVat", resourceCulture);
            }
        }
        
        internal static string SalesDocumentTemplate_SalePrice {
            get {
                return ResourceManager.GetString("SalesDocumentTemplate_SalePrice", resourceCulture);
            }
        }
        
        internal static string SalesDocumentTemplate_Signature {
            get {
                return ResourceManager.GetString("SalesDocumentTemplate_Signature", resourceCulture);
            }
        }
        
        internal static string SalesDocumentTemplate_StructuralSubdivision {
            get {
                return ResourceManager.GetString("SalesDocumentTemplate_StructuralSubdivision", resourceCulture);
            }
        }
        
        internal static string SalesDocumentTemplate_Sum {
            get {
                return ResourceManager.GetString("SalesDocumentTemplate_Sum", resourceCulture);
            }
        }
        
        internal static string SalesDocumentTemplate_Total {
            get {
                return ResourceManager.GetString("SalesDocumentTemplate_Total", resourceCulture);
            }
        }
        
        internal static string SalesDocumentTemplate_VatRate {
            get {
                return ResourceManager.GetString("SalesDocumentTemplate_VatRate", resourceCulture);
            }
        }
        
        internal static string SalesDocumentTemplateTitle {
            get {
                return ResourceManager.GetString("SalesDocumentTemplateTitle", resourceCulture);
            }
        }
        
        internal static string ScheduleTemplate_Employee {
            get {
                return ResourceManager.GetString("ScheduleTemplate_Employee", resourceCulture);
            }
        }
        
        internal static string ScheduleTemplate_End {
            get {
                return ResourceManager.GetString("ScheduleTemplate_End", resourceCulture);
            }
        }
        
        internal static string ScheduleTemplate_FullName {
            get {
                return ResourceManager.GetString("ScheduleTemplate_FullName", resourceCulture);
            }
        }
        
        internal static string ScheduleTemplate_NextDay {
            get {
                return ResourceManager.GetString("ScheduleTemplate_NextDay", resourceCulture);
            }
        }
        
        internal static string ScheduleTemplate_Number {
            get {
                return ResourceManager.GetString("ScheduleTemplate_Number", resourceCulture);
            }
        }
        
        internal static string ScheduleTemplate_Of {
            get {
                return ResourceManager.GetString("ScheduleTemplate_Of", resourceCulture);
            }
        }
        
        internal static string ScheduleTemplate_Role {
            get {
                return ResourceManager.GetString("ScheduleTemplate_Role", resourceCulture);
            }
        }
        
        internal static string ScheduleTemplate_Schedule {
            get {
                return ResourceManager.GetString("ScheduleTemplate_Schedule", resourceCulture);
            }
        }
        
        internal static string ScheduleTemplate_Start {
            get {
                return ResourceManager.GetString("ScheduleTemplate_Start", resourceCulture);
            }
        }
        
        internal static string ScheduleTemplate_To {
            get {
                return ResourceManager.GetString("ScheduleTemplate_To", resourceCulture);
            }
        }
        
        internal static string SertificateTemplate_Certificate {
            get {
                return ResourceManager.GetString("SertificateTemplate_Certificate", resourceCulture);
            }
        }
        
        internal static string SertificateTemplate_Goods {
            get {
                return ResourceManager.GetString("SertificateTemplate_Goods", resourceCulture);
            }
        }
        
        internal static string SertificateTemplate_ReportOnMovement {
            get {
                return ResourceManager.GetString("SertificateTemplate_ReportOnMovement", resourceCulture);
            }
        }
        
        internal static string SertificateTemplate_Supplier {
            get {
                return ResourceManager.GetString("SertificateTemplate_Supplier", resourceCulture);
            }
        }
        
        internal static byte[] ServiceReportTemplate {
            get {
                object obj = ResourceManager.GetObject("ServiceReportTemplate", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static string ServiceReportTemplate_Account {
            get {
                return ResourceManager.GetString("ServiceReportTemplate_Account", resourceCulture);
            }
        }
        
        internal static string ServiceReportTemplate_Address {
            get {
                return ResourceManager.GetString("ServiceReportTemplate_Address", resourceCulture);
            }
        }
        
        internal static string ServiceReportTemplate_Agreement {
            get {
                return ResourceManager.GetString("ServiceReportTemplate_Agreement", resourceCulture);
            }
        }
        
        internal static string ServiceReportTemplate_Amount {
            get {
                return ResourceManager.GetString("ServiceReportTemplate_Amount", resourceCulture);
            }
        }
        
        internal static string ServiceReportTemplate_Bank {
            get {
                return ResourceManager.GetString("ServiceReportTemplate_Bank", resourceCulture);
            }
        }
        
        internal static string ServiceReportTemplate_BIC {
            get {
                return ResourceManager.GetString("ServiceReportTemplate_BIC", resourceCulture);
            }
        }
        
        internal static string ServiceReportTemplate_Container {
            get {
                return ResourceManager.GetString("ServiceReportTemplate_Container", resourceCulture);
            }
        }
        
        internal static string ServiceReportTemplate_Contract {
            get {
                return ResourceManager.GetString("ServiceReportTemplate_Contract", resourceCulture);
            }
        }
        
        internal static string ServiceReportTemplate_CorAccount {
            get {
                return ResourceManager.GetString("ServiceReportTemplate_CorAccount", resourceCulture);
            }
        }
        
        internal static string ServiceReportTemplate_FullSum {
            get {
                return ResourceManager.GetString("ServiceReportTemplate_FullSum", resourceCulture);
            }
        }
        
        internal static string ServiceReportTemplate_FullSumInWords {
            get {
                return ResourceManager.GetString("ServiceReportTemplate_FullSumInWords", resourceCulture);
            }
        }
        
        internal static string ServiceReportTemplate_FullSumVat {
            get {
                return ResourceManager.GetString("ServiceReportTemplate_FullSumVat", resourceCulture);
            }
        }
        
        internal static string ServiceReportTemplate_Header {
            get {
                return ResourceManager.GetString("ServiceReportTemplate_Header", resourceCulture);
            }
        }
        
        internal static string ServiceReportTemplate_Name {
            get {
                return ResourceManager.GetString("ServiceReportTemplate_Name", resourceCulture);
            }
        }
        
        internal static string ServiceReportTemplate_Price {
            get {
                return ResourceManager.GetString("ServiceReportTemplate_Price", resourceCulture);
            }
        }
        
        internal static string ServiceReportTemplate_ServiceProvider {
            get {
                return ResourceManager.GetString("ServiceReportTemplate_ServiceProvider", resourceCulture);
            }
        }
        
        internal static string ServiceReportTemplate_ServiceProviderSign {
            get {
                return ResourceManager.GetString("ServiceReportTemplate_ServiceProviderSign", resourceCulture);
            }
        }
        
        internal static string ServiceReportTemplate_ServiceRecipient {
            get {
                return ResourceManager.GetString("ServiceReportTemplate_ServiceRecipient", resourceCulture);
            }
        }
        
        internal static string ServiceReportTemplate_ServiceRecipientSign {
            get {
                return ResourceManager.GetString("ServiceReportTemplate_ServiceRecipientSign", resourceCulture);
            }
        }
        
        internal static string ServiceReportTemplate_Sum {
            get {
                return ResourceManager.GetString("ServiceReportTemplate_Sum", resourceCulture);
            }
        }
        
        internal static string ServiceReportTemplate_TIN {
            get {
                return ResourceManager.GetString("ServiceReportTemplate_TIN", resourceCulture);
            }
        }
        
        internal static string ServiceReportTemplateTitle {
            get {
                return ResourceManager.GetString("ServiceReportTemplateTitle", resourceCulture);
            }
        }
        
        internal static string SmallPriceTagTemplateTitle {
            get {
                return ResourceManager.GetString("SmallPriceTagTemplateTitle", resourceCulture);
            }
        }
        
        internal static byte[] StationCardTemplate {
            get {
                object obj = ResourceManager.GetObject("StationCardTemplate", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static string StationCardTemplate_Article {
            get {
                return ResourceManager.GetString("StationCardTemplate_Article", resourceCulture);
            }
        }
        
        internal static string StationCardTemplate_CalculationOfNumber {
            get {
                return ResourceManager.GetString("StationCardTemplate_CalculationOfNumber", resourceCulture);
            }
        }
        
        internal static string StationCardTemplate_Gross {
            get {
                return ResourceManager.GetString("StationCardTemplate_Gross", resourceCulture);
            }
        }
        
        internal static string StationCardTemplate_Name {
            get {
                return ResourceManager.GetString("StationCardTemplate_Name", resourceCulture);
            }
        }
        
        internal static string StationCardTemplate_Net {
            get {
                return ResourceManager.GetString("StationCardTemplate_Net", resourceCulture);
            }
        }
        
        internal static string StationCardTemplate_Number {
            get {
                return ResourceManager.GetString("StationCardTemplate_Number", resourceCulture);
            }
        }
        
        internal static string StationCardTemplate_Order {
            get {
                return ResourceManager.GetString("StationCardTemplate_Order", resourceCulture);
            }
        }
        
        internal static string StationCardTemplate_StationMap {
            get {
                return ResourceManager.GetString("StationCardTemplate_StationMap", resourceCulture);
            }
        }
        
        internal static string StationCardTemplate_Unit {
            get {
                return ResourceManager.GetString("StationCardTemplate_Unit", resourceCulture);
            }
        }
        
        internal static string StationCardTemplateTitle {
            get {
                return ResourceManager.GetString("StationCardTemplateTitle", resourceCulture);
            }
        }
        
        internal static string StrongAlcoholDeclaration11TemplateTitle {
            get {
                return ResourceManager.GetString("StrongAlcoholDeclaration11TemplateTitle", resourceCulture);
            }
        }
        
        internal static string StrongAlcoholDeclaration7TemplateTitle {
            get {
                return ResourceManager.GetString("StrongAlcoholDeclaration7TemplateTitle", resourceCulture);
            }
        }
        
        internal static string T1TemplateTitle {
            get {
                return ResourceManager.GetString("T1TemplateTitle", resourceCulture);
            }
        }
        
        internal static string TaxpayerIdNumberFormat {
            get {
                return ResourceManager.GetString("TaxpayerIdNumberFormat", resourceCulture);
            }
        }
        
        internal static string TaxpayerIdNumberWithAccountingReasonCodeFormat {
            get {
                return ResourceManager.GetString("TaxpayerIdNumberWithAccountingReasonCodeFormat", resourceCulture);
            }
        }
        
        internal static byte[] TechAccemblyChartTemplate {
            get {
                object obj = ResourceManager.GetObject("TechAccemblyChartTemplate", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static string TechAccemblyChartTemplateTitle {
            get {
                return ResourceManager.GetString("TechAccemblyChartTemplateTitle", resourceCulture);
            }
        }
        
        internal static string Template_DateFrom {
            get {
                return ResourceManager.GetString("Template_DateFrom", resourceCulture);
            }
        }
        
        internal static string Template_DateTo {
            get {
                return ResourceManager.GetString("Template_DateTo", resourceCulture);
            }
        }
        
        internal static string Template_Organization {
            get {
                return ResourceManager.GetString("Template_Organization", resourceCulture);
            }
        }
        
        internal static string Template_Sum {
            get {
                return ResourceManager.GetString("Template_Sum", resourceCulture);
            }
        }
        
        internal static string TimeSheetTemplateTitle {
            get {
                return ResourceManager.GetString("TimeSheetTemplateTitle", resourceCulture);
            }
        }
        
        internal static string Torg12TemplateTitle {
            get {
                return ResourceManager.GetString("Torg12TemplateTitle", resourceCulture);
            }
        }
        
        internal static byte[] Torg13Template {
            get {
                object obj = ResourceManager.GetObject("Torg13Template", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static string Torg13TemplateTitle {
            get {
                return ResourceManager.GetString("Torg13TemplateTitle", resourceCulture);
            }
        }
        
        internal static string Torg15TemplateTitle {
            get {
                return ResourceManager.GetString("Torg15TemplateTitle", resourceCulture);
            }
        }
        
        internal static string Torg16TemplateTitle {
            get {
                return ResourceManager.GetString("Torg16TemplateTitle", resourceCulture);
            }
        }
        
        internal static string Torg29TemplateTitle {
            get {
                return ResourceManager.GetString("Torg29TemplateTitle", resourceCulture);
            }
        }
        
        internal static string UnsupportedTemplateVersionWarning {
            get {
                return ResourceManager.GetString("UnsupportedTemplateVersionWarning", resourceCulture);
            }
        }
        
        internal static byte[] UtdTemplate {
            get {
                object obj = ResourceManager.GetObject("UtdTemplate", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static string UtdTemplateTitle {
            get {
                return ResourceManager.GetString("UtdTemplateTitle", resourceCulture);
            }
        }
        
        internal static string VerificationActTemplate_According {
            get {
                return ResourceManager.GetString("VerificationActTemplate_According", resourceCulture);
            }
        }
        
        internal static string VerificationActTemplate_And {
            get {
                return ResourceManager.GetString("VerificationActTemplate_And", resourceCulture);
            }
        }
        
        internal static string VerificationActTemplate_Between {
            get {
                return ResourceManager.GetString("VerificationActTemplate_Between", resourceCulture);
            }
        }
        
        internal static string VerificationActTemplate_Credit {
            get {
                return ResourceManager.GetString("VerificationActTemplate_Credit", resourceCulture);
            }
        }
        
        internal static string VerificationActTemplate_Date {
            get {
                return ResourceManager.GetString("VerificationActTemplate_Date", resourceCulture);
            }
        }
        
        internal static string VerificationActTemplate_Debit {
            get {
                return ResourceManager.GetString("VerificationActTemplate_Debit", resourceCulture);
            }
        }
        
        internal static string VerificationActTemplate_Document {
            get {
                return ResourceManager.GetString("VerificationActTemplate_Document", resourceCulture);
            }
        }
        
        internal static string VerificationActTemplate_FinalBalance {
            get {
                return ResourceManager.GetString("VerificationActTemplate_FinalBalance", resourceCulture);
            }
        }
        
        internal static string VerificationActTemplate_From {
            get {
                return ResourceManager.GetString("VerificationActTemplate_From", resourceCulture);
            }
        }
        
        internal static string VerificationActTemplate_FromCounteragent {
            get {
                return ResourceManager.GetString("VerificationActTemplate_FromCounteragent", resourceCulture);
            }
        }
        
        internal static string VerificationActTemplate_InitialBalance {
            get {
                return ResourceManager.GetString("VerificationActTemplate_InitialBalance", resourceCulture);
            }
        }
        
        internal static string VerificationActTemplate_MP {
            get {
                return ResourceManager.GetString("VerificationActTemplate_MP", resourceCulture);
            }
        }
        
        internal static string VerificationActTemplate_MutualPaymentsForPeriod {
            get {
                return ResourceManager.GetString("VerificationActTemplate_MutualPaymentsForPeriod", resourceCulture);
            }
        }
        
        internal static string VerificationActTemplate_ReconciliationAct {
            get {
                return ResourceManager.GetString("VerificationActTemplate_ReconciliationAct", resourceCulture);
            }
        }
        
        internal static string VerificationActTemplate_TurnoverForPeriod {
            get {
                return ResourceManager.GetString("VerificationActTemplate_TurnoverForPeriod", resourceCulture);
            }
        }
        
        internal static string VerificationActTemplate_WeTheUndersigned {
            get {
                return ResourceManager.GetString("VerificationActTemplate_WeTheUndersigned", resourceCulture);
            }
        }
        
        internal static string VerificationActTemplateTitle {
            get {
                return ResourceManager.GetString("VerificationActTemplateTitle", resourceCulture);
            }
        }
        
        internal static byte[] VintageTemplate {
            get {
                object obj = ResourceManager.GetObject("VintageTemplate", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static string VintageTemplate_Amount {
            get {
                return ResourceManager.GetString("VintageTemplate_Amount", resourceCulture);
            }
        }
        
        internal static string VintageTemplate_AmountIncludingTaxes {
            get {
                return ResourceManager.GetString("VintageTemplate_AmountIncludingTaxes", resourceCulture);
            }
        }
        
        internal static string VintageTemplate_AveragePrice {
            get {
                return ResourceManager.GetString("VintageTemplate_AveragePrice", resourceCulture);
            }
        }
        
        internal static string VintageTemplate_Code {
            get {
                return ResourceManager.GetString("VintageTemplate_Code", resourceCulture);
            }
        }
        
        internal static string VintageTemplate_Cost {
            get {
                return ResourceManager.GetString("VintageTemplate_Cost", resourceCulture);
            }
        }
        
        internal static string VintageTemplate_DateText {
            get {
                return ResourceManager.GetString("VintageTemplate_DateText", resourceCulture);
            }
        }
        
        internal static string VintageTemplate_Holiday {
            get {
                return ResourceManager.GetString("VintageTemplate_Holiday", resourceCulture);
            }
        }
        
        internal static string VintageTemplate_IncludingTaxes {
            get {
                return ResourceManager.GetString("VintageTemplate_IncludingTaxes", resourceCulture);
            }
        }
        
        internal static string VintageTemplate_Margin {
            get {
                return ResourceManager.GetString("VintageTemplate_Margin", resourceCulture);
            }
        }
        
        internal static string VintageTemplate_Name {
            get {
                return ResourceManager.GetString("VintageTemplate_Name", resourceCulture);
            }
        }
        
        internal static string VintageTemplate_Organization {
            get {
                return ResourceManager.GetString("VintageTemplate_Organization", resourceCulture);
            }
        }
        
        internal static string VintageTemplate_PeriodText {
            get {
                return ResourceManager.GetString("VintageTemplate_PeriodText", resourceCulture);
            }
        }
        
        internal static string VintageTemplate_PriceWithoutTax {
            get {
                return ResourceManager.GetString("VintageTemplate_PriceWithoutTax", resourceCulture);
            }
        }
        
        internal static string VintageTemplate_Sum {
            get {
                return ResourceManager.GetString("VintageTemplate_Sum", resourceCulture);
            }
        }
        
        internal static string VintageTemplate_Total {
            get {
                return ResourceManager.GetString("VintageTemplate_Total", resourceCulture);
            }
        }
        
        internal static string VintageTemplate_Unit {
            get {
                return ResourceManager.GetString("VintageTemplate_Unit", resourceCulture);
            }
        }
        
        internal static string VintageTemplate_VAT {
            get {
                return ResourceManager.GetString("VintageTemplate_VAT", resourceCulture);
            }
        }
        
        internal static string VintageTemplate_VintageReport {
            get {
                return ResourceManager.GetString("VintageTemplate_VintageReport", resourceCulture);
            }
        }
        
        internal static string VintageTemplate_Warehouse {
            get {
                return ResourceManager.GetString("VintageTemplate_Warehouse", resourceCulture);
            }
        }
        
        internal static string VintageTemplate_WithoutTaxes {
            get {
                return ResourceManager.GetString("VintageTemplate_WithoutTaxes", resourceCulture);
            }
        }
        
        internal static string VintageTemplateTitle {
            get {
                return ResourceManager.GetString("VintageTemplateTitle", resourceCulture);
            }
        }
        
        internal static string WeeklyScheduleByUsersTemplateTitle {
            get {
                return ResourceManager.GetString("WeeklyScheduleByUsersTemplateTitle", resourceCulture);
            }
        }
        
        internal static string WeeklyScheduleTemplateTitle {
            get {
                return ResourceManager.GetString("WeeklyScheduleTemplateTitle", resourceCulture);
            }
        }
        
        internal static byte[] WriteOffTemplate {
            get {
                object obj = ResourceManager.GetObject("WriteOffTemplate", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static string WriteOffTemplate_Accountant {
            get {
                return ResourceManager.GetString("WriteOffTemplate_Accountant", resourceCulture);
            }
        }
        
        internal static string WriteOffTemplate_Amount {
            get {
                return ResourceManager.GetString("WriteOffTemplate_Amount", resourceCulture);
            }
        }
        
        internal static string WriteOffTemplate_Code {
            get {
                return ResourceManager.GetString("WriteOffTemplate_Code", resourceCulture);
            }
        }
        
        internal static string WriteOffTemplate_CostAll {
            get {
                return ResourceManager.GetString("WriteOffTemplate_CostAll", resourceCulture);
            }
        }
        
        internal static string WriteOffTemplate_CostPerUnit {
            get {
                return ResourceManager.GetString("WriteOffTemplate_CostPerUnit", resourceCulture);
            }
        }
        
        internal static string WriteOffTemplate_DisposalsAtCost {
            get {
                return ResourceManager.GetString("WriteOffTemplate_DisposalsAtCost", resourceCulture);
            }
        }
        
        internal static string WriteOffTemplate_DocDate {
            get {
                return ResourceManager.GetString("WriteOffTemplate_DocDate", resourceCulture);
            }
        }
        
        internal static string WriteOffTemplate_DocNumber {
            get {
                return ResourceManager.GetString("WriteOffTemplate_DocNumber", resourceCulture);
            }
        }
        
        internal static string WriteOffTemplate_EliminatedFromWarehouse {
            get {
                return ResourceManager.GetString("WriteOffTemplate_EliminatedFromWarehouse", resourceCulture);
            }
        }
        
        internal static string WriteOffTemplate_Enterprise {
            get {
                return ResourceManager.GetString("WriteOffTemplate_Enterprise", resourceCulture);
            }
        }
        
        internal static string WriteOffTemplate_Goods {
            get {
                return ResourceManager.GetString("WriteOffTemplate_Goods", resourceCulture);
            }
        }
        
        internal static string WriteOffTemplate_MOL {
            get {
                return ResourceManager.GetString("WriteOffTemplate_MOL", resourceCulture);
            }
        }
        
        internal static string WriteOffTemplate_Name {
            get {
                return ResourceManager.GetString("WriteOffTemplate_Name", resourceCulture);
            }
        }
        
        internal static string WriteOffTemplate_Note {
            get {
                return ResourceManager.GetString("WriteOffTemplate_Note", resourceCulture);
            }
        }
        
        internal static string WriteOffTemplate_Number {
            get {
                return ResourceManager.GetString("WriteOffTemplate_Number", resourceCulture);
            }
        }
        
        internal static string WriteOffTemplate_Organization {
            get {
                return ResourceManager.GetString("WriteOffTemplate_Organization", resourceCulture);
            }
        }
        
        internal static string WriteOffTemplate_Total {
            get {
                return ResourceManager.GetString("WriteOffTemplate_Total", resourceCulture);
            }
        }
        
        internal static string WriteOffTemplate_Unit {
            get {
                return ResourceManager.GetString("WriteOffTemplate_Unit", resourceCulture);
            }
        }
        
        internal static string WriteOffTemplate_WriteOffCertificate {
            get {
                return ResourceManager.GetString("WriteOffTemplate_WriteOffCertificate", resourceCulture);
            }
        }
        
        internal static string WriteOffTemplateTitle {
            get {
                return ResourceManager.GetString("WriteOffTemplateTitle", resourceCulture);
            }
        }
        
        internal static string ZReport {
            get {
                return ResourceManager.GetString("ZReport", resourceCulture);
            }
        }
    }
}
