/*
 * Lets the user keep a product's images as a list of dated records, editing and adding them, and
 * uploads changed pictures when the product is saved. LoadData copies the product's records into
 * images, which is the grid's data source. Picking a row only shows that record; the edit action
 * makes it currentImage and unlocks the editors. SaveImage writes the editors back into
 * currentImage before focus moves, on create and in CheckData. Choosing a type swaps the record
 * for a matching subclass and swaps the properties control, moving the cached picture and change
 * flag to the new record. SaveData then uploads flagged pictures and writes the list back to the
 * product.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraPrinting;
using Brarovo.Common.Extensions;
using Brarovo.Common.Localization;
using Brarovo.Data;
using Brarovo.UI.Common.Controls.BrarovoGrid;
using Brarovo.UI.Common.Helpers;

using BrarovoProperties = Brarovo.UI.NomenclatureManagement.Properties.Resources;
using Brarovo_Properties = Brarovo.GuiCommon.Properties.Resources;

namespace Brarovo.UI.NomenclatureManagement
{
    public sealed partial class ProductEditorImages : ProductEditorTab
    {
        /// <summary>
        /// Data source of brarovoGridImages; grid row handles are mapped back to indexes here with
        /// GetDataSourceRowIndex, because sorting can reorder rows.
        /// </summary>
        private readonly List<ProductImage> images = new List<ProductImage>();
        /// <summary>
        /// Per record, whether its picture was replaced and must be uploaded in SaveData; SaveData
        /// reads every record's entry, so LoadData, create and ReplaceCurrentImage each give a
        /// record one.
        /// </summary>
        private readonly Dictionary<ProductImage, bool> imagesChaged = new Dictionary<ProductImage, bool>();
        /// <summary>
        /// Pictures keyed by record, filled from the server in ShowImage or by SaveImage from the
        /// picture editor; SaveData uploads from here.
        /// </summary>
        private readonly Dictionary<ProductImage, Image> imagesDictionary = new Dictionary<ProductImage, Image>();

        /// <summary>
        /// Record whose values the editors currently hold and SaveImage writes back; null while a
        /// row is only being viewed.
        /// </summary>
        private ProductImage currentImage;

        /// <summary>
        /// True while ShowImage fills the editors, so their change events don't mark the tab as
        /// modified.
        /// </summary>
        private bool loading;

        /// <summary>
        /// True from construction until LoadData ends, with the same purpose as loading.
        /// </summary>
        private bool setup;

        /// <summary>
        /// Конструктор с параметрами
        /// </summary>
        /// <param name="controller">Контроллер данных</param>
        public ProductEditorImages(DataController controller)
            : base(controller)
        {
            // The design-time check keeps data binding and period setup out of the form designer.
            InitializeComponent();

            if (LicenseManager.UsageMode != LicenseUsageMode.Designtime)
            {
                setup = true;

                brarovoGridImages.DataSource = images;

                periodImage.SetPeriod(DatePeriod.CurrentDay);
            }
        }

        public override bool CheckData()
        {
            // Pending editor values must reach the record before it is validated.
            SaveImage();

            ProductImage image;
            // Validation stops at the first current quality certificate without a supplier, and
            // the message shows its start date.
            if (!CheckSuppliers(out image))
            {
                GuiUtil.ShowErrorMessage(this,
                    string.Format(BrarovoProperties.ProductEditorImagesSupplierErrorMask,
                        image.DateStart.GetValueOrFakeDefault().ToShortDateString()));
                return false;
            }

            foreach (var image1 in images)
            {
                // A null Image makes this comparison false, so only records with an empty image id
                // are checked.
                if (image1.Image?.ImageId == Guid.Empty)
                {
                    // An empty id means the picture was never uploaded; without one in memory
                    // either, the record has no picture at all.
                    if (!imagesDictionary.ContainsKey(image1) || imagesDictionary[image1] == null)
                    {
                        var caption =
                            string.Format(BrarovoProperties.ProductEditorImagesMissingDocumentImageQuestionMask, image1.Type.GetLocalName(), image1.DateStart.GetValueOrFakeDefault().ToShortDateString());
                        // The first such record ends the loop, and the user's Yes or No decides
                        // the whole check.
                        return GuiUtil.ShowWarningMessage(this, caption, false) == DialogResult.Yes;
                    }
                }
            }
            return true;
        }


        
        public override void LoadData()
        {
            base.LoadData();
            // A null list is replaced so AddRange here and the later write-back both have a list.
            if (Data.ProductData.Images == null) Data.ProductData.Images = new List<ProductImage>();
            images.AddRange(Data.ProductData.Images);

            if (images.Count > 0)
                buttonPrint.Enabled = true;

            foreach (var image in images)
            {
                // Loaded records start unflagged; only a newly picked picture sets the flag.
                imagesChaged[image] = false;
            }

            gridViewImages.RefreshData();
            UpdateImageTypesCombo();
            // Change notifications are allowed from here on.
            setup = false;
        }

        public override void UnloadData()
        {
            base.UnloadData();
            // Clears only the list; the flag and picture dictionaries keep their entries.
            images.Clear();
        }

        public override void SaveData()
        {
            base.SaveData();
            foreach (var image in images)
            {
                // Only records whose picture was replaced are uploaded; the picture sent is the
                // one SaveImage stored in imagesDictionary.
                if (imagesChaged[image])
                {
                    var imageId = Guid.NewGuid();
                    // Field path names the product by id, for example Product[42].Images[].Image
                    // for product 42.
                    var fieldName = $"{nameof(Product)}[{Data.ProductData.Id}].{nameof(Data.ProductData.Images)}[].{nameof(ProductImage.Image)}";
                    var savedGuid = ImageServiceHelper.SaveImageToServer(imagesDictionary[image], null, imageId, fieldName);
                    // A null result leaves the record's old image reference unchanged.
                    if (savedGuid != null) image.Image = new SavedImageInfo(savedGuid.Value);
                }
            }
            // A new list is given to the product, so later edits to images don't change it.
            Data.ProductData.Images = new List<ProductImage>(images);
        }

        public override string Caption
        {
            get { return BrarovoProperties.ProductEditorImagesCaption; }
        }

        private void UpdateImageTypesCombo()
        {
            comboBoxEditType.Properties.Items.Clear();
            // Only this one type is offered, so other types reach the combo only from stored
            // records.
            comboBoxEditType.Properties.Items.Add(ProductImageType.CERTIFICATE_OF_QUALITY);
        }

        private void Changed()
        {
            // Hides the base Changed so programmatic editor filling does not flag the tab as
            // modified.
            if (loading || setup) return;
            base.Changed();
        }

        private void barButtonItemEdit_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Acts only when nothing is being edited and the focused row is a data row, not a
            // group or special row with a negative index.
            if (currentImage == null && gridViewImages.FocusedRowHandle >= 0 &&
                gridViewImages.GetDataSourceRowIndex(gridViewImages.FocusedRowHandle) >= 0)
            {
                currentImage = images[gridViewImages.GetDataSourceRowIndex(gridViewImages.FocusedRowHandle)];
                ShowImage();
            }
        }

        /// <summary>
        /// Fills the editors from the focused row; the local currentImage is that row, while the
        /// field decides whether the editors are enabled.
        /// </summary>
        private void ShowImage()
        {
            loading = true;
            if (gridViewImages.FocusedRowHandle >= 0 &&
                gridViewImages.GetDataSourceRowIndex(gridViewImages.FocusedRowHandle) >= 0)
            {
                var currentImage = images[gridViewImages.GetDataSourceRowIndex(gridViewImages.FocusedRowHandle)];
                if (!imagesDictionary.ContainsKey(currentImage))
                {
                    // New records have an empty id and nothing to load; a failed load caches
                    // nothing, so the next show tries again.
                    var imageId = currentImage.Image?.ImageId ?? Guid.Empty;
                    if (imageId != Guid.Empty)
                    {
                        var img = ImageServiceHelper.LoadImageFromServer(imageId);
                        if (img != null) imagesDictionary[currentImage] = img;
                    }
                }

                // Resetting to null first makes the next assignment raise EditValueChanged even
                // for an unchanged type, so UpdateView rebuilds the properties control before
                // SetProperties fills it.
                comboBoxEditType.EditValue = null;
                pictureEdit.Image = imagesDictionary.ContainsKey(currentImage) ? imagesDictionary[currentImage] : null;
                periodImage.DateFrom = currentImage.DateStart.GetValueOrFakeDefault().Date;
                periodImage.DateTo = currentImage.DateEnd.GetValueOrFakeDefault().Date;
                comboBoxEditType.EditValue = currentImage.Type;
                imagePropertiesControl.SetProperties(currentImage);
            }

            if (this.currentImage != null)
            {
                periodImage.Enabled = true;
                comboBoxEditType.Enabled = true;
                buttonSetImage.Enabled = true;
                // Print is enabled only when a picture is shown; the else branch leaves print and
                // delete as they are.
                buttonPrint.Enabled = pictureEdit.Image != null;
                barButtonItemEdit.Enabled = true;
                imagePropertiesControl.Enabled = true;
            }
            else
            {
                periodImage.Enabled = false;
                comboBoxEditType.Enabled = false;
                buttonSetImage.Enabled = false;
                barButtonItemEdit.Enabled = false;
                imagePropertiesControl.Enabled = false;
            }

            loading = false;
        }

        private void barButtonItemDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (gridViewImages.FocusedRowHandle >= 0 &&
                gridViewImages.GetDataSourceRowIndex(gridViewImages.FocusedRowHandle) >= 0
                &&
                GuiUtil.ShowYesNoMessageBox(this, BrarovoProperties.ProductEditorImagesDeleteImageQuestion, Brarovo_Properties.DeleteActionCaption) == DialogResult.Yes)
            {
                // The focused row is mapped to its list index, because sorting by type and dates
                // can differ from list order.
                images.RemoveAt(gridViewImages.GetDataSourceRowIndex(gridViewImages.FocusedRowHandle));
                gridViewImages.RefreshData();
                Changed();
            }
        }

        private void barButtonItemCreate_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The previous record's editor values are kept before editing moves to the new record.
            SaveImage();
            currentImage = null;
            var type = ProductImageType.CERTIFICATE_OF_QUALITY;
            // The new record runs from today at midnight to the next midnight and has an empty
            // image id, so it has nothing to load yet.
            ProductImage img = new ProductImage(type, DateTime.Now.Date, DateTime.Now.Date.AddDays(1), new SavedImageInfo(Guid.Empty));
            images.Add(img);
            gridViewImages.RefreshData();
            imagesChaged[img] = false;
            // Focus moves to the new row through its list index, since sorting may place it
            // elsewhere in the grid.
            gridViewImages.FocusedRowHandle = gridViewImages.GetRowHandle(images.IndexOf(img));
            currentImage = img;
            ShowImage();
        }

        private void buttonSetImage_Click(object sender, EventArgs e)
        {
            var img = ImageLoader.INSTANCE.LoadImage(this, "*.jpg",pictureEdit.Image);
            // A cancelled dialog or the same picture changes nothing and raises no flag.
            if (img == null || img.Equals(pictureEdit.Image)) return;
            pictureEdit.Image = img;
            // Flags the record so SaveData uploads this picture under a new id.
            imagesChaged[currentImage] = true;
            Changed();
        }

        private void buttonPrint_Click(object sender, EventArgs e)
        {
            if (pictureEdit.Image != null)
            {
                var brickClass = printingSystem.Graph;
                printingSystem.Begin();
                brickClass.Modifier = BrickModifier.MarginalHeader;
                // The picture is drawn at its own pixel size from the origin, for example 800 by
                // 600 for an 800x600 image, in the marginal header area.
                var recLoc = new RectangleF(0, 0, pictureEdit.Image.Width, pictureEdit.Image.Height);
                brickClass.DrawImage(pictureEdit.Image,
                    recLoc, BorderSide.None, Color.Transparent);
                printingSystem.End();
                printingSystem.PrintDlg();
            }
        }

        private void comboBoxEditType_SelectedValueChanged(object sender, EventArgs e)
        {
            Changed();
        }

        private void gridViewImages_FocusedDataRecordChanged(object sender,
            FocusedDataRecordChangedEventArgs e)
        {
            // The outgoing record is saved, then the new row is shown read-only until the edit
            // action is used.
            SaveImage();
            currentImage = null;
            ShowImage();

            // Edit and delete need a focused data row; negative handles disable both.
            if (gridViewImages.FocusedRowHandle >= 0)
            {
                barButtonItemEdit.Enabled = true;
                barButtonItemDelete.Enabled = true;
            }
            else
            {
                barButtonItemEdit.Enabled = false;
                barButtonItemDelete.Enabled = false;
            }
        }

        /// <summary>
        /// Does nothing without a current record; otherwise copies picture, period, type and
        /// properties into it and refreshes the grid.
        /// </summary>
        private void SaveImage()
        {
            if (currentImage != null)
            {
                imagesDictionary[currentImage] = pictureEdit.Image;
                currentImage.DateStart = periodImage.DateFrom;
                currentImage.DateEnd = periodImage.DateTo;
                // A value that is not a ProductImageType becomes a null Type.
                currentImage.Type = comboBoxEditType.EditValue as ProductImageType;

                imagePropertiesControl.UpdateImage(currentImage);

                Changed();
                gridViewImages.RefreshData();
            }
        }

        private void comboBoxEditType_EditValueChanged(object sender, EventArgs e)
        {
            UpdateView();
        }

        private void UpdateView()
        {
            // The record type must match the chosen type, so the current record is rebuilt as the
            // matching class and the properties control is replaced.
            var newType = comboBoxEditType.EditValue as ProductImageType;
            ImagePropertiesControl newControl = null;
            if (newType == ProductImageType.CERTIFICATE_OF_COMPLIANCE)
            {
                if (currentImage != null)
                {
                    var imageGuid = currentImage.Image?.ImageId ?? Guid.Empty;
                    // Only type, period and image id carry over to the rebuilt record.
                    var image = new ProductImage(newType, currentImage.DateStart.GetValueOrFakeDefault(),
                        currentImage.DateEnd.GetValueOrFakeDefault(),
                        new SavedImageInfo(imageGuid));
                    ReplaceCurrentImage(image);
                }

                newControl = new ImagePropertiesControl();
            }
            if (newType == ProductImageType.CERTIFICATE_OF_QUALITY)
            {
                if (currentImage != null)
                {
                    var imageGuid = currentImage.Image?.ImageId ?? Guid.Empty;
                    // Only type, period and image id carry over; other certificate fields take the
                    // fixed values given here.
                    var image = new CertificateOfQuality(newType,
                        currentImage.DateStart.GetValueOrFakeDefault(),
                        currentImage.DateEnd.GetValueOrFakeDefault(),
                        new SavedImageInfo(imageGuid),
                        null, 0, PeriodType.DAY, 0, 0, "", "", string.Empty);
                    ReplaceCurrentImage(image);
                }

                newControl = new CertificateOfQualityControl();
            }
            if (newControl != null)
            {
                // The new control takes the old one's place, size, parent and enabled state;
                // setting Parent adds it to that parent's controls.
                newControl.Location = imagePropertiesControl.Location;
                newControl.Size = imagePropertiesControl.Size;
                newControl.Parent = imagePropertiesControl.Parent;
                newControl.Enabled = imagePropertiesControl.Enabled;
                newControl.Changed += imageControl_Changed;
                Controls.Remove(imagePropertiesControl);
                imagePropertiesControl.Changed -= imageControl_Changed;
                // The old control is unsubscribed and disposed before the field points to the new
                // one.
                imagePropertiesControl.Dispose();
                imagePropertiesControl = newControl;
            }
        }

        private void imageControl_Changed()
        {
            Changed();
        }

        /// <summary>
        /// The dictionaries are keyed by record, so the flag and picture must move to the new
        /// object or they would be lost.
        /// </summary>
        private void ReplaceCurrentImage(ProductImage newImage)
        {
            if (imagesChaged.ContainsKey(currentImage))
            {
                imagesChaged[newImage] = imagesChaged[currentImage];
                imagesChaged.Remove(currentImage);
            }

            if (imagesDictionary.ContainsKey(currentImage))
            {
                imagesDictionary[newImage] = imagesDictionary[currentImage];
                imagesDictionary.Remove(currentImage);
            }

            // Inserting at the old index keeps the record in the same place in the list.
            var index = images.IndexOf(currentImage);
            images.Remove(currentImage);
            images.Insert(index, newImage);

            gridViewImages.BeginDataUpdate();
            gridViewImages.RefreshData();
            gridViewImages.EndDataUpdate();

            currentImage = newImage;
        }

        private void periodImage_Changed(object sender, EventArgs e)
        {
            Changed();
        }

        private void pictureEdit_EditValueChanged(object sender, EventArgs e)
        {
            buttonPrint.Enabled = pictureEdit.Image != null;
        }

        /// <summary>
        /// Checks quality certificates still valid today; one that ended before today is skipped
        /// even without a supplier. Other record types are not checked.
        /// </summary>
        private bool CheckSuppliers(out ProductImage imageWithoutSupplier)
        {
            imageWithoutSupplier = null;

            foreach (var image in images)
            {
                var certificate = image as CertificateOfQuality;
                if (certificate == null) continue;

                if (certificate.DateEnd.GetValueOrFakeDefault() < DateTime.Today) continue;
                if (certificate.Supplier == null)
                {
                    imageWithoutSupplier = certificate;
                    return false;
                }
            }
            return true;
        }
    }
}
