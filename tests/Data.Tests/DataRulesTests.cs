using System;
using System.Collections.Generic;
using Brarovo.Data;
using Xunit;

namespace Data.Tests
{
    public class DataRulesTests : IDisposable
    {
        public void Dispose()
        {
            Permission.CurrentUser = null;
        }

        [Fact]
        public void DocumentTypeRightsFollowThePermissionsNamedForTheType()
        {
            var user = new User(Guid.NewGuid()) { PermissionCodes = new HashSet<string> { "CAN_ACCESS_RETURNEDINVOICE_VIEW", "CAN_ACCESS_INVOICE_VIEW" } };
            Permission.CurrentUser = () => user;

            Assert.True(DocumentType.RETURNED_INVOICE.HasViewPermission());
            Assert.False(DocumentType.RETURNED_INVOICE.HasEditPermission());
            Assert.False(DocumentType.RETURNED_INVOICE.HasProcessPermission());
            Assert.True(DocumentType.INCOMING_INVOICE.HasEditPermission());
            Assert.False(DocumentType.WRITEOFF_DOCUMENT.HasViewPermission());
            Assert.False(DocumentType.MENU_CHANGE.HasViewPermission());
            Assert.True(user.HasPermissionWhereResponsible(Permission.CAN_ACCESS_INVOICE_VIEW));

            user.IsAdministrator = true;
            Assert.True(DocumentType.MENU_CHANGE.HasProcessPermission());

            Assert.True(DocumentType.SALES_DOCUMENT.In(DocumentType.INCOMING_INVOICE, DocumentType.SALES_DOCUMENT));
            Assert.True(DocumentType.SALES_DOCUMENT.NotIn(DocumentType.INCOMING_INVOICE));
        }

        [Fact]
        public void ProductIsChildOfEveryGroupAboveIt()
        {
            var root = new ProductGroup(Guid.NewGuid());
            var soups = new ProductGroup(Guid.NewGuid()) { Parent = root };
            var drinks = new ProductGroup(Guid.NewGuid()) { Parent = root };
            var borsch = new Product(Guid.NewGuid()) { Parent = soups };

            Assert.True(borsch.IsChildOf(root));
            Assert.True(borsch.IsChildOf(soups));
            Assert.False(borsch.IsChildOf(drinks));
            Assert.True(soups.IsChildOf(root));
            Assert.False(root.IsChildOf(soups));
        }

        [Fact]
        public void AmountsInAnotherUnitAreCountedInTheMainUnitByTheProductsFactor()
        {
            var kg = new MeasureUnit(Guid.NewGuid());
            var box = new MeasureUnit(Guid.NewGuid());
            var product = new Product(Guid.NewGuid()) { MainUnit = kg, AdditionalUnits = new Dictionary<MeasureUnit, decimal> { { box, 5m } } };

            Assert.Equal(2m, kg.CountInProductMainUnit(2m, product));
            Assert.Equal(10m, box.CountInProductMainUnit(2m, product));
            Assert.Equal(2m, new MeasureUnit(Guid.NewGuid()).CountInProductMainUnit(2m, product));
        }

        [Fact]
        public void ProductCopyIsEditedApartFromTheCachedProduct()
        {
            var product = new Product(Guid.NewGuid()) { NameLocal = "Tea", LocalId = 7 };
            product.Barcodes["4600001"] = new BarcodeContainer();

            var copy = product.CopyWithEmptyLocalId(Guid.NewGuid());
            copy.Barcodes.Clear();

            Assert.NotEqual(product.Id, copy.Id);
            Assert.Equal("Tea", copy.NameLocal);
            Assert.Equal(0, copy.LocalId);
            Assert.Single(product.Barcodes);
            Assert.Equal(product.Id, product.Copy(product.Id).Id);
        }

        [Fact]
        public void LocalTaxPercentFallsBackToTheDepartmentWideOne()
        {
            var department = new Department(Guid.NewGuid());
            var food = new ProductCategory(Guid.NewGuid());
            var bar = new ProductCategory(Guid.NewGuid());
            var tax = new LocalTax(Guid.NewGuid());
            tax.PercentByCategoryByDepartment[new DepartmentProductCategoryKey(department, null)] = 5m;
            tax.PercentByCategoryByDepartment[new DepartmentProductCategoryKey(department, food)] = 10m;

            Assert.Equal(10m, tax.GetEffectivePercent(department, food));
            Assert.Equal(5m, tax.GetEffectivePercent(department, bar));
            Assert.Equal(0m, tax.GetEffectivePercent(new Department(Guid.NewGuid()), bar));
        }
    }
}
