using System;
using System.Collections.Generic;
using System.Linq;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("DocumentType")]
    public class DocumentType
    {
        private bool obsolete;

        private TransactionType manualPaymentTransactionsType;

        private bool isOpenedAutoDocument;

        private bool isAllowedByLicense;

        private TransactionType autoPaymentTransactionsType;

        public static readonly DocumentType DISASSEMBLE_DOCUMENT = new DocumentType("DISASSEMBLE_DOCUMENT");
        public static readonly DocumentType EGAIS_BALANCE_QUERY = new DocumentType("EGAIS_BALANCE_QUERY");
        public static readonly DocumentType EGAIS_MARK_FIX = new DocumentType("EGAIS_MARK_FIX");
        public static readonly DocumentType EGAIS_MARK_UNFIX = new DocumentType("EGAIS_MARK_UNFIX");
        public static readonly DocumentType EGAIS_OUTGOING_INVOICE = new DocumentType("EGAIS_OUTGOING_INVOICE");
        public static readonly DocumentType EGAIS_QUERY_FORM_A = new DocumentType("EGAIS_QUERY_FORM_A");
        public static readonly DocumentType EGAIS_QUERY_ORGANIZATION = new DocumentType("EGAIS_QUERY_ORGANIZATION");
        public static readonly DocumentType EGAIS_QUERY_PRODUCT = new DocumentType("EGAIS_QUERY_PRODUCT");
        public static readonly DocumentType EGAIS_REQUEST_REPEAL = new DocumentType("EGAIS_REQUEST_REPEAL");
        public static readonly DocumentType EGAIS_SHOP_INCOMING = new DocumentType("EGAIS_SHOP_INCOMING");
        public static readonly DocumentType EGAIS_SHOP_TRANSFER = new DocumentType("EGAIS_SHOP_TRANSFER");
        public static readonly DocumentType EGAIS_SHOP_WRITEOFF = new DocumentType("EGAIS_SHOP_WRITEOFF");
        public static readonly DocumentType INCOMING_CASH_ORDER = new DocumentType("INCOMING_CASH_ORDER");
        public static readonly DocumentType INCOMING_INVENTORY = new DocumentType("INCOMING_INVENTORY");
        public static readonly DocumentType INCOMING_INVOICE = new DocumentType("INCOMING_INVOICE");
        public static readonly DocumentType INCOMING_RETURNED_INVOICE = new DocumentType("INCOMING_RETURNED_INVOICE");
        public static readonly DocumentType INCOMING_SERVICE = new DocumentType("INCOMING_SERVICE");
        public static readonly DocumentType INTERNAL_TRANSFER = new DocumentType("INTERNAL_TRANSFER");
        public static readonly DocumentType MENU_CHANGE = new DocumentType("MENU_CHANGE");
        public static readonly DocumentType OUTGOING_CASH_ORDER = new DocumentType("OUTGOING_CASH_ORDER");
        public static readonly DocumentType OUTGOING_INVOICE = new DocumentType("OUTGOING_INVOICE");
        public static readonly DocumentType OUTGOING_SERVICE = new DocumentType("OUTGOING_SERVICE");
        public static readonly DocumentType PAYROLL = new DocumentType("PAYROLL");
        public static readonly DocumentType PRODUCTION_DOCUMENT = new DocumentType("PRODUCTION_DOCUMENT");
        public static readonly DocumentType PRODUCTION_ORDER = new DocumentType("PRODUCTION_ORDER");
        public static readonly DocumentType PREPARED_REGISTER = new DocumentType("PREPARED_REGISTER");
        public static readonly DocumentType RETURNED_INVOICE = new DocumentType("RETURNED_INVOICE");
        public static readonly DocumentType SALES_DOCUMENT = new DocumentType("SALES_DOCUMENT");
        public static readonly DocumentType TRANSFORMATION_DOCUMENT = new DocumentType("TRANSFORMATION_DOCUMENT");
        public static readonly DocumentType VAT_INVOICE = new DocumentType("VAT_INVOICE");
        public static readonly DocumentType WRITEOFF_DOCUMENT = new DocumentType("WRITEOFF_DOCUMENT");

        private readonly string name;

        private DocumentType(string name)
        {
            this.name = name;
        }

        public override string ToString()
        {
            return name;
        }

        /// <summary>What the current user may do with at least one of the given document types.</summary>
        public static void HasPermissionsForAny(IEnumerable<DocumentType> types, out bool canEdit, out bool canViewOnly, out bool canOpen)
        {
            var list = types.ToList();
            canEdit = list.Any(t => t.HasEditPermission());
            canViewOnly = list.Any(t => t.HasViewPermission());
            canOpen = canEdit || canViewOnly;
        }

        private static readonly Dictionary<Type, DocumentType> TypesByDocumentClass = new Dictionary<Type, DocumentType>
        {
            { typeof(WriteoffDocument), WRITEOFF_DOCUMENT },
            { typeof(InternalTransfer), INTERNAL_TRANSFER },
            { typeof(ProductionDocument), PRODUCTION_DOCUMENT },
            { typeof(TransformationDocument), TRANSFORMATION_DOCUMENT },
            { typeof(DisassembleDocument), DISASSEMBLE_DOCUMENT },
            { typeof(IncomingInvoice), INCOMING_INVOICE },
            { typeof(OutgoingInvoice), OUTGOING_INVOICE },
            { typeof(SalesDocument), SALES_DOCUMENT },
        };

        /// <summary>The document type of a document class; an unmapped class throws ArgumentException.</summary>
        public static DocumentType MapDocumentType<TDocument>() where TDocument : AbstractDocument
        {
            DocumentType type;
            if (!TypesByDocumentClass.TryGetValue(typeof(TDocument), out type))
            {
                throw new ArgumentException("No document type for " + typeof(TDocument).Name);
            }
            return type;
        }

        /// <summary>The instance with the given name; an unknown name throws ArgumentException.</summary>
        public static DocumentType Parse(string name)
        {
            var field = typeof(DocumentType).GetField(name ?? "", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static);
            if (field == null || field.FieldType != typeof(DocumentType))
            {
                throw new ArgumentException("Unknown DocumentType: " + name);
            }
            return (DocumentType)field.GetValue(null);
        }


        public TransactionType AutoPaymentTransactionsType
        {
            get { return autoPaymentTransactionsType; }
            set { autoPaymentTransactionsType = value; }
        }

        public string GetLocalName()
        {
            return name;
        }

        /// <summary>
        /// The rights named for a document type: view, edit (create) and process (realization). A type
        /// with a single named right needs it for all three; a type with none only for an administrator.
        /// </summary>
        private static readonly Dictionary<DocumentType, Permission[]> PermissionsByType = new Dictionary<DocumentType, Permission[]>
        {
            { INCOMING_INVOICE, new[] { Permission.CAN_ACCESS_INVOICE_VIEW } },
            { OUTGOING_INVOICE, new[] { Permission.CAN_ACCESS_INVOICE_VIEW } },
            { RETURNED_INVOICE, new[] { Permission.CAN_ACCESS_RETURNEDINVOICE_VIEW, Permission.CAN_ACCESS_RETURNEDINVOICE_CREATE, Permission.CAN_ACCESS_RETURNEDINVOICE_REALIZATION } },
            { INCOMING_RETURNED_INVOICE, new[] { Permission.CAN_ACCESS_INCOMING_RETURNED_INV_VIEW, Permission.CAN_ACCESS_INCOMING_RETURNED_INV_CREATE, Permission.CAN_ACCESS_INCOMING_RETURNED_INV_REALIZATION } },
            { INCOMING_INVENTORY, new[] { Permission.CAN_VIEW_INVENTORY } },
            { WRITEOFF_DOCUMENT, new[] { Permission.CAN_ACCESS_WRITEOFF_VIEW } },
            { INTERNAL_TRANSFER, new[] { Permission.CAN_ACCESS_INTERNAL_INVOICES_VIEW } },
            { PRODUCTION_DOCUMENT, new[] { Permission.CAN_ACCESS_PRODUCTION_VIEW } },
            { TRANSFORMATION_DOCUMENT, new[] { Permission.CAN_ACCESS_TRANSFORMATION_VIEW } },
            { DISASSEMBLE_DOCUMENT, new[] { Permission.CAN_ACCESS_DISASSEMBLES_VIEW } },
            { SALES_DOCUMENT, new[] { Permission.CAN_ACCESS_SALES_VIEW } },
            { INCOMING_SERVICE, new[] { Permission.CAN_VIEW_SERVICES, Permission.CAN_CREATE_AND_EDIT_SERVICES, Permission.CAN_CREATE_AND_EDIT_SERVICES } },
            { OUTGOING_SERVICE, new[] { Permission.CAN_VIEW_SERVICES, Permission.CAN_CREATE_AND_EDIT_SERVICES, Permission.CAN_CREATE_AND_EDIT_SERVICES } },
            { PAYROLL, new[] { Permission.CAN_VIEW_EMPLOYEES_PAYROLL, Permission.CAN_EDIT_EMPLOYEES_PAYROLL, Permission.CAN_EDIT_EMPLOYEES_PAYROLL } },
            { PREPARED_REGISTER, new[] { Permission.CAN_ACCESS_CONSOLIDATED_ORDERS } },
        };

        private bool HasPermission(int kind)
        {
            Permission[] permissions;
            if (!PermissionsByType.TryGetValue(this, out permissions))
            {
                var user = Permission.CurrentUser != null ? Permission.CurrentUser() : null;
                return user != null && user.IsAdministrator;
            }
            return permissions[Math.Min(kind, permissions.Length - 1)].IsAllowedForCurrentUser;
        }

        public bool HasEditPermission()
        {
            return HasPermission(1);
        }

        /// <summary>Edit rights for documents in the given status; the rights do not differ by status.</summary>
        public bool HasEditPermission(DocumentStatus status)
        {
            return HasEditPermission();
        }

        public bool HasProcessPermission()
        {
            return HasPermission(2);
        }

        public bool HasViewPermission()
        {
            return HasPermission(0);
        }

        public bool In(params DocumentType[] types)
        {
            return Array.IndexOf(types, this) >= 0;
        }

        public bool IsAllowedByLicense
        {
            get { return isAllowedByLicense; }
            set { isAllowedByLicense = value; }
        }

        public bool IsEditableByLicense()
        {
            return IsAllowedByLicense;
        }

        public bool IsOpenedAutoDocument
        {
            get { return isOpenedAutoDocument; }
            set { isOpenedAutoDocument = value; }
        }

        /// <summary>The program runs one edition, and every document type is used in it.</summary>
        public bool IsUsedInCurrentEdition()
        {
            return true;
        }

        public TransactionType ManualPaymentTransactionsType
        {
            get { return manualPaymentTransactionsType; }
            set { manualPaymentTransactionsType = value; }
        }

        public bool NotIn(params DocumentType[] types)
        {
            return !In(types);
        }

        public bool Obsolete
        {
            get { return obsolete; }
            set { obsolete = value; }
        }

        /// <summary>The name the value is kept under (in settings and on the server).</summary>
        public string _Value
        {
            get { return name; }
        }
    }
}
