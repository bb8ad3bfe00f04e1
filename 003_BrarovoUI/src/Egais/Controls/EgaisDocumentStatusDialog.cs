/*
 * Shows the status messages of one EGAIS document in a modal dialog made of up to seven captioned,
 * read-only text blocks. ShowDocumentStatusDialog builds the dialog and calls FillDialog, which
 * hides every block and then hands the document to one Fill method chosen by its runtime type.
 * Each Fill method calls PrepareMessageBlock to reveal a block whose text is not blank, and
 * SetBackColorMessage to tint a block by its result status. If no type matches, nothing is shown;
 * if every text is blank, an info message is shown instead. OnShown then shrinks the window to fit
 * the visible blocks, unless the sales branch has already fixed the size.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.UI.Common.Helpers;
using Brarovo.UI.Properties;

namespace Brarovo.UI.Egais.Controls
{
  public sealed partial class EgaisDocumentStatusDialog : XtraForm
  {
    /// <summary>
    /// Cleared only by the sales-document branch of FillDialog, which sets its own height; OnShown
    /// reads it to decide whether to resize.
    /// </summary>
    bool shouldResize = true;
    /// <summary>
    /// Private, so instances exist only inside ShowDocumentStatusDialog. The error block gets the
    /// error background on both the memo and its parent panel so the whole block area matches.
    /// </summary>
    private EgaisDocumentStatusDialog()
    {
      InitializeComponent();
      memoEditSentError.Parent.BackColor = memoEditSentError.BackColor = EgaisApperanceConstants.ColorErrorBackColor;
    }

    /// <summary>
    /// These wrappers only read or write memo text; they never change block visibility, so a block
    /// written through them stays hidden unless PrepareMessageBlock revealed it.
    /// </summary>
    private string SentErrorMessage 
    {
      get { return memoEditSentError.Text; }
      set { memoEditSentError.Text = value; }
    }

    private string FirstMessage
    {
      get { return memoEdit1.Text; }
      set { memoEdit1.Text = value; }
    }

    private string SecondMessage
    {
      get { return memoEdit2.Text; }
      set { memoEdit2.Text = value; }
    }

    private string ThirdMessage
    {
      get { return memoEdit3.Text; }
      set { memoEdit3.Text = value; }
    }

    private string FourthMessage
    {
      get { return memoEdit4.Text; }
      set { memoEdit4.Text = value; }
    }

    private string FifthMessage
    {
      get { return memoEdit5.Text; }
      set { memoEdit5.Text = value; }
    }

    private string SixthMessage
    {
      get { return memoEdit6.Text; }
      set { memoEdit6.Text = value; }
    }

    /// <summary>
    /// Judges the seven memo texts, not block visibility, so text left in a hidden memo still
    /// counts as content.
    /// </summary>
    private bool IsEmpty
    {
      get
      {
        return SentErrorMessage.IsNullOrWhiteSpace() &&
               FirstMessage.IsNullOrWhiteSpace() &&
               SecondMessage.IsNullOrWhiteSpace() &&
               ThirdMessage.IsNullOrWhiteSpace() &&
               FourthMessage.IsNullOrWhiteSpace() &&
               FifthMessage.IsNullOrWhiteSpace() &&
               SixthMessage.IsNullOrWhiteSpace();
      }
    }
     
    /// <summary>
    /// The using block disposes the dialog on every path, including the early returns and an
    /// exception thrown while filling.
    /// </summary>
    public static void ShowDocumentStatusDialog(IWin32Window owner, EgaisAbstractDocument document)
    {
      using (var dialog = new EgaisDocumentStatusDialog())
      {
        // False means the document's type has no Fill method, and the method returns without any
        // message.
        if (!dialog.FillDialog(document))
        {
          return;
        }
   
        // Checked after filling, because only then do the memos hold the document's texts.
        if (dialog.IsEmpty)
        {
          GuiUtil.ShowInfoMessage(owner, Resources.EgaisDocumentStatusEmptyDescription);
          return;
        }
        dialog.ShowDialog(owner);
      }
    }

    /// <summary>
    /// Runs once the form is shown, so the root group's minimum size already reflects which items
    /// are hidden; hidden blocks take no space. For example, if only two blocks are visible, the
    /// window shrinks to those two blocks plus the button row.
    /// </summary>
    protected override void OnShown(EventArgs e)
    {
      base.OnShown(e);
      if (shouldResize)
      {
        ClientSize = layoutControl.Root.MinSize;
      }

      // Focusing the close button lets Enter or Space close the dialog at once.
      buttonClose.Focus();
    }

    private void buttonClose_Click(object sender, EventArgs e)
    {
      Close();
    }

    /// <summary>
    /// Visibility is reset to Never first because PrepareMessageBlock can only show items, never
    /// hide them. A document matching several type checks is handled only by the first one that
    /// matches.
    /// </summary>
    private bool FillDialog(EgaisAbstractDocument document)
    {
      layoutControlItemSentErrorGroup.Visibility =
      layoutControlItemGroup1.Visibility =
      layoutControlItemGroup2.Visibility =
      layoutControlItemGroup3.Visibility =
      layoutControlItemGroup4.Visibility =
      layoutControlItemGroup5.Visibility =
      layoutControlItemGroup6.Visibility = LayoutVisibility.Never;

      // The error block keeps the caption set by the designer resources and is shown only when the
      // document's error text is not blank.
      PrepareMessageBlock(layoutControlItemSentErrorGroup, groupControlSentError, memoEditSentError,
        groupControlSentError.Text, document.SentErrorMessage);

      var balanceDocument = document as EgaisBalanceDocument;
      if (balanceDocument != null)
      {
        FillBalanceDocument(balanceDocument);
        return true;
      }

      var egaisOutgoingInvoice = document as EgaisOutgoingInvoice;
      if (egaisOutgoingInvoice != null)
      {
        FillOutgoingInvoice(egaisOutgoingInvoice);
        return true;
      }

      var egaisIncomingInvoice = document as EgaisIncomingInvoice;
      if (egaisIncomingInvoice != null)
      {
        FillIncomingInvocie(egaisIncomingInvoice);
        return true;
      }

      if (document is EgaisSalesDocument)
      {
        FillSalesDocument();

        // A fixed height of 150 at the layout's current width; shouldResize is cleared so OnShown
        // does not replace this size with the minimum size.
        ClientSize = new System.Drawing.Size(layoutControl.Root.Width, 150);
        shouldResize = false;
        return true;
      }

      var egaisAbstractInternalDocument = document as EgaisAbstractInternalDocument;
      if (egaisAbstractInternalDocument != null)
      {
        FillInternalDocument(egaisAbstractInternalDocument);

        return true;
      }

      var egaisMarkConfirm = document as EgaisMarkConfirm;
      if (egaisMarkConfirm != null)
      {
        FillMarkConfirm(egaisMarkConfirm);
        return true;
      }

      // Reached for any other document type; the caller then shows nothing.
      return false;
    }

    private void FillBalanceDocument(EgaisBalanceDocument balanceDocument)
    {
      // Rewrites the text FillDialog already placed in the error memo; because the property leaves
      // visibility alone, blank text keeps the block hidden.
      SentErrorMessage = balanceDocument.SentErrorMessage;

      // Only block 1 is used, tinted by the reject ticket's status.
      if (balanceDocument.TicketRejectData != null)
      {
        PrepareMessageBlock(layoutControlItemGroup1, groupControl1, memoEdit1, Resources.EgaisBalanceDocumentTicketRejectDataHeader,
          balanceDocument.TicketRejectData.Comment);
        SetBackColorMessage(balanceDocument.TicketRejectData.Status, memoEdit1);
      }
    }

    private void FillIncomingInvocie(EgaisIncomingInvoice incomingInvoice)
    {
      SentErrorMessage = incomingInvoice.SentErrorMessage;

      if (incomingInvoice.EgaisConfirmData != null)
      {
        PrepareMessageBlock(layoutControlItemGroup1, groupControl1, memoEdit1, Resources.EgaisInvoiceEgaisConfirmDataHeader,
          incomingInvoice.EgaisConfirmData.Notes);
      }

      if (incomingInvoice.TicketActReceiveData != null)
      {
        PrepareMessageBlock(layoutControlItemGroup2, groupControl2, memoEdit2, Resources.TicketActReceiveDataHeader,
          incomingInvoice.TicketActReceiveData.Comment);
        SetBackColorMessage(incomingInvoice.TicketActReceiveData.Status, memoEdit2);
      }

      if (incomingInvoice.SupplierConfirmData != null)
      {
        PrepareMessageBlock(layoutControlItemGroup3, groupControl3, memoEdit3,
          Resources.EgaisIncoimingInvoiceSupplierConfirmDataHeader, incomingInvoice.SupplierConfirmData.Notes);
      }

      if (incomingInvoice.TicketActProcessData != null)
      {
        PrepareMessageBlock(layoutControlItemGroup4, groupControl4, memoEdit4,
          Resources.TicketActProcessDataMessageHeader, incomingInvoice.TicketActProcessData.Comment);
        SetBackColorMessage(incomingInvoice.TicketActProcessData.Status, memoEdit4);
      }
    }

    /// <summary>
    /// Block 1 gets a fixed text built from a resource format with two literal names as its
    /// arguments; nothing is read from the document.
    /// </summary>
    private void FillSalesDocument()
    {
      PrepareMessageBlock(layoutControlItemGroup1, groupControl1, memoEdit1, Resources.EgaisInternalDocumentReciveStatus,
        string.Format(Resources.EgaisSalesDocumentInfoHeader, "braratroFront", "braratroOffice"));
    }

    /// <summary>
    /// Null or blank operations give false, so callers still tint those blocks; only an exact match
    /// with the UNCONFIRM value returns true.
    /// </summary>
    private bool IsUnconfirmOperation(string operation)
    {
      return !(operation.IsNullOrWhiteSpace()) && (operation == EgaisOperationName.UNCONFIRM._Value);
    }

    /// <summary>
    /// Uses all six numbered blocks; for the four ticket blocks the status tint is skipped when the
    /// ticket's operation is UNCONFIRM, leaving the default background.
    /// </summary>
    private void FillOutgoingInvoice(EgaisOutgoingInvoice outgoingInvoice)
    {
      SentErrorMessage = outgoingInvoice.SentErrorMessage;

      if (outgoingInvoice.EgaisConfirmData != null)
      {
        PrepareMessageBlock(layoutControlItemGroup1, groupControl1, memoEdit1, Resources.EgaisInvoiceEgaisConfirmDataHeader,
          outgoingInvoice.EgaisConfirmData.Notes);
      }

      if (outgoingInvoice.TicketSentReceiveData != null)
      {
        PrepareMessageBlock(layoutControlItemGroup2, groupControl2, memoEdit2, Resources.TicketSentReceiveDataHeader,
          outgoingInvoice.TicketSentReceiveData.Comment);
        if (!IsUnconfirmOperation(outgoingInvoice.TicketSentReceiveData.Operation))
          SetBackColorMessage(outgoingInvoice.TicketSentReceiveData.Status, memoEdit2);
      }

      if (outgoingInvoice.TicketSentProcessData != null)
      {
        PrepareMessageBlock(layoutControlItemGroup3, groupControl3, memoEdit3, Resources.TicketSentProcessData,
          outgoingInvoice.TicketSentProcessData.Comment);
        if (!IsUnconfirmOperation(outgoingInvoice.TicketSentProcessData.Operation))
          SetBackColorMessage(outgoingInvoice.TicketSentProcessData.Status, memoEdit3);
      }

      if (outgoingInvoice.RecipientConfirmData != null)
      {
        PrepareMessageBlock(layoutControlItemGroup4, groupControl4, memoEdit4, Resources.EgaisDocumentOutgoingInvoiceRecipientStatus,
          outgoingInvoice.RecipientConfirmData.ConfirmComment);
      }

      if (outgoingInvoice.TicketChangedReceiveData != null)
      {
        PrepareMessageBlock(layoutControlItemGroup5, groupControl5, memoEdit5, Resources.TicketChangedReceiveDataHeader,
          outgoingInvoice.TicketChangedReceiveData.Comment);
        if(!IsUnconfirmOperation(outgoingInvoice.TicketChangedReceiveData.Operation))
          SetBackColorMessage(outgoingInvoice.TicketChangedReceiveData.Status, memoEdit5);
      }

      if (outgoingInvoice.TicketChangedProcessData != null)
      {
        PrepareMessageBlock(layoutControlItemGroup6, groupControl6, memoEdit6, Resources.TicketChangedProcessDataHeader,
          outgoingInvoice.TicketChangedProcessData.Comment);
        if (!IsUnconfirmOperation(outgoingInvoice.TicketChangedProcessData.Operation))
          SetBackColorMessage(outgoingInvoice.TicketChangedProcessData.Status, memoEdit6);
      }
    }

    /// <summary>
    /// Each tint is applied before the block is prepared, so a memo is coloured even when its
    /// comment is blank and the block stays hidden.
    /// </summary>
    private void FillInternalDocument(EgaisAbstractInternalDocument internalDocument)
    {
      string firstMessageText = null;
      if (internalDocument.TicketReceiveData != null)
      {
        firstMessageText = internalDocument.TicketReceiveData.Comment;
        SetBackColorMessage(internalDocument.TicketReceiveData.Status, memoEdit1);
      }
      PrepareMessageBlock(layoutControlItemGroup1, groupControl1, memoEdit1, Resources.EgaisInternalDocumentReciveStatus, firstMessageText);

      string secondMessageText = null;
      if (internalDocument.TicketProcessData != null)
      {
        secondMessageText = internalDocument.TicketProcessData.Comment;
        SetBackColorMessage(internalDocument.TicketProcessData.Status, memoEdit2);
      }
      PrepareMessageBlock(layoutControlItemGroup2, groupControl2, memoEdit2, Resources.EgaisInternalDocumentProcessStatus, secondMessageText);


      // For UPDATING documents block 3 adds an explanation whose format receives the UPDATING and
      // NO_ACK status names as its two arguments.
      if (internalDocument.Status == EgaisInternalDocumentStatus.UPDATING)
      {
        var message = string.Format(Resources.EgaisDocumentStatusDialogUpdatingStatusInfoText, 
          EgaisInternalDocumentStatus.UPDATING, EgaisInternalDocumentStatus.NO_ACK);
        PrepareMessageBlock(layoutControlItemGroup3, groupControl3, memoEdit3,
          Resources.EgaisDocumentStatusDialogStatusHeader, message);
      }
    }

    /// <summary>
    /// Uses only block 3. A status other than PENDING, UPDATING or COMPLETED throws
    /// NotImplementedException, which leaves FillDialog and ShowDocumentStatusDialog without
    /// showing anything.
    /// </summary>
    private void FillMarkConfirm(EgaisMarkConfirm markConfirm)
    {
      string message;
      if (markConfirm.MarkStatus == EgaisMarkConfirmStatus.PENDING)
      {
        message = Resources.EgaisMarkConfirmStatusPendingMessage;
      }
      else if (markConfirm.MarkStatus == EgaisMarkConfirmStatus.UPDATING)
      {
        // With no locking terminal, the message is formatted with an empty name.
        var terminalName = markConfirm.LockedByTerminal == null ? string.Empty : markConfirm.LockedByTerminal.NameLocal;
        message = string.Format(Resources.EgaisMarkConfirmStatusUpdatingMessage, terminalName);
      }
      else if (markConfirm.MarkStatus == EgaisMarkConfirmStatus.COMPLETED)
      {
        message = Resources.EgaisMarkConfirmStatusCompletedMessage;
      }
      else
      {
        throw new NotImplementedException(string.Format("Mark Status {0} not implemented", markConfirm.MarkStatus));
      }

      PrepareMessageBlock(layoutControlItemGroup3, groupControl3, memoEdit3,
        Resources.EgaisDocumentStatusDialogStatusHeader, message);
    }

    /// <summary>
    /// A blank message makes this a no-op: the block stays hidden and its caption and text are left
    /// unchanged.
    /// </summary>
    private void PrepareMessageBlock(LayoutControlItem layoutControlItem, GroupControl groupControl, MemoEdit memoEdit, string caption,
      string message)
    {
      if (message.IsNullOrWhiteSpace()) return;

      layoutControlItem.Visibility = LayoutVisibility.Always;

      groupControl.Text = caption;
      memoEdit.Text = message;
    }

    /// <summary>
    /// ACCEPTED gets the info background and REJECTED the warning background; any other status
    /// leaves the current colours. The parent panel is painted too so the block background matches
    /// the memo.
    /// </summary>
    private void SetBackColorMessage(EgaisResultStatus status, MemoEdit control)
    {
      switch (status)
      {
        case EgaisResultStatus.ACCEPTED:
          control.Parent.BackColor = control.BackColor = EgaisApperanceConstants.ColorInfoBackColor;
          break;
        case EgaisResultStatus.REJECTED:
          control.Parent.BackColor = control.BackColor = EgaisApperanceConstants.ColorWarningBackColor;
          break;
      }
    }
  }
}
