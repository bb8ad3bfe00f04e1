/*
 * Copies values between WinForms controls and an object's properties by reflection. Each
 * SimpleBinding ties one control property (Field) to one property of the data object (Binding),
 * and can carry a sentinel value (Check) and a label (Name) for validation. SimpleBinder<T> keeps
 * a list of bindings: UpdateFields and UpdateControlValue push object values into controls,
 * UpdateObject and UpdateField pull control values back into the object, and CheckFields rejects
 * the form while a checked control still holds its sentinel. The non-generic SimpleBinder offers
 * the same get and set by property name for Product alone.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Brarovo.Data;
using Brarovo.UI.Common.Helpers;
using Brarovo.UI.NomenclatureManagement.Properties;

namespace Brarovo.UI.NomenclatureManagement
{
	public static class SimpleBinder
	{
		public static object GetProductPropertyValue(Product product, string property)
		{
			// Only public instance properties are found; a name that does not match one makes
			// InvokeMember throw.
			return typeof(Product).InvokeMember(property, BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty, null, product, new object[0]);
		}
		
		public static void SetProductData(Product product, string field, object value)
		{
			typeof(Product).InvokeMember(field, BindingFlags.Instance | BindingFlags.Public | BindingFlags.SetProperty, null, product, new[] { value });
		}
	}
	
	public struct SimpleBinding
	{
		private string binding;
		private object check;
		private Control control;
		private string field;
		private string name;
		private bool needToCheck;
		private Type type;
		
		public SimpleBinding(Control control, string field, string binding, object check, string name, bool needToCheck, Type type)
		{
			this.binding = binding;
			this.check = check;
			this.control = control;
			this.field = field;
			this.name = name;
			this.needToCheck = needToCheck;
			this.type = type;
		}
		
		/// <summary>
		/// This form always enables validation and leaves Type null.
		/// </summary>
		public SimpleBinding(Control control, string field, string binding, object check, string name)
		{
			this.control = control;
			this.field = field;
			this.binding = binding;
			this.check = check;
			this.name = name;
			this.needToCheck = true;
			this.type = null;
		}
		/// <summary>
		/// This form never validates, so Check stays null and Name stays empty.
		/// </summary>
		public SimpleBinding(Control control, string field, string binding)
		{
			this.control = control;
			this.field = field;
			this.binding = binding;
			this.check = null;
			this.needToCheck = false;
			this.name = "";
			this.type = null;
		}
		
		public Control Control { get => control; }
		
		public string Field { get => this.field; }
		public string Binding { get => binding; }
		public object Check { get => check; }
		public bool NeedToCheck { get => needToCheck; }
		public string Name { get => name; }
		public Type Type { get => type;}
	}
	
	public class SimpleBinder<T>
	{
		public List<SimpleBinding> Controls { get => controls; }
		
        private readonly List<SimpleBinding> controls = new List<SimpleBinding>();

		/// <summary>
		/// Bindings are checked in list order, and the method stops at the first one that fails, so
		/// only one error is shown. A binding fails when its control's current value equals Check
		/// by object.Equals. For example, with Check "" a TextBox whose Text is "" fails, and with
		/// a null Check a null control value fails.
		/// </summary>
		public bool CheckFields()
        {
            foreach (SimpleBinding bind in controls)
            {
                if (bind.NeedToCheck && object.Equals(GetControlData(bind), bind.Check))
                {
                	GuiUtil.ShowErrorMessage(null, String.Format(Resources.SimpleBinderEmptyFieldErrorMask, bind.Name));
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Bindings are applied in list order, so if two of them target the same object property,
        /// the last one wins.
        /// </summary>
        public void UpdateObject(T data)
        {
            foreach (SimpleBinding bind in controls)
            {
                SetObjectData(data, bind);
            }
        }

        public void UpdateFields(T data)
        {
            foreach (var bind in controls)
            {
                SetObjectDataToControls(data, bind);
            }
        }

        /// <summary>
        /// A control may appear in several bindings; every matching binding is applied, and a
        /// control with no binding is ignored.
        /// </summary>
        public void UpdateControlValue(T data, Control control)
        {
            controls.Where((binding =>  binding.Control == control)).ForEach(binding => SetObjectDataToControls(data, binding));
        }
		
		public void UpdateField(T data, Control control)
        {
            controls.Where((binding =>  binding.Control == control)).ForEach(binding => SetObjectData(data, binding));
        }
		
        private static void SetObjectDataToControls(T data, SimpleBinding bind)
		{
			// The object's value goes to the control property without any conversion in this code,
			// so its type must be one that reflection accepts for that property.
			bind.Control.GetType().InvokeMember(bind.Field, BindingFlags.Instance | BindingFlags.Public | BindingFlags.SetProperty, null, bind.Control, new[] { GetObjectData(data, bind) });
		}

		private static object GetObjectData(T data, SimpleBinding bind)
		{
			return GetObjectPropertyValue(data, bind.Binding);
		}

		public static object GetObjectPropertyValue(T data, string property)
		{
			return typeof(T).InvokeMember(property, BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty, null, data, new object[0]);
		}

		private static void SetObjectData(T data, SimpleBinding bind)
		{
			SetObjectData(data, bind.Binding, GetControlData(bind));
		}

		public static void SetObjectData(T data, string field, object value)
		{
			typeof(T).InvokeMember(field, BindingFlags.Instance | BindingFlags.Public | BindingFlags.SetProperty, null, data, new[] { value });
		}

		/// <summary>
		/// Reads the control property named by Field, such as Text on a TextBox, as a boxed object.
		/// </summary>
		private static object GetControlData(SimpleBinding bind)
		{
			return bind.Control.GetType().InvokeMember(bind.Field, BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty, null, bind.Control, new object[0]);
		}
	}
}
