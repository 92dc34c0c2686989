/*
 * Keeps at most one form per exact runtime type and can create missing ones by type. Every lookup
 * compares GetType() exactly, so a subclass does not match its base type.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace JaldaLia
{
	public sealed class FormPool
	{
	    private readonly List<Form> _forms;

        public FormPool()
		{
		    _forms = new List<Form>();
		}

        public bool ContainsForm(Type formType)
	    {
            foreach (var x in _forms)
            {
                if (x.GetType() == formType)
                {
                    return true;
                }
            }

            return false;
	    }

		public Form GetFormByType(Type formType, bool createWhenNeeded)
		{
			foreach (Form x in _forms)
			{
				if (x.GetType() == formType)
				{
					return x;
				}

			}

            return createWhenNeeded ? CreateForm(formType) : null;
		}

		/// <summary>
		/// If a form of the same type is already pooled, the new instance is ignored and not added.
		/// </summary>
		public void AddForm(Form form)
		{
			Form f = this.GetFormByType(form.GetType(), false);
			if (f != null)
			{
				return;
			}

			this._forms.Add(form);
		}

		public void RemoveForm(Form form)
		{
			foreach (Form x in this._forms)
			{
				if (x.GetType() == form.GetType())
				{
					// Removes the first pooled form of the same type, even if it is a different
					// instance; breaking right away stops the foreach from continuing over the
					// changed list.
					this._forms.Remove(x);
					break;
				}
			}
		}

		public void ClearAll()
		{
		    _forms.Clear();
		}

		public Form CreateForm(Type formType)
		{
			// This needs a public parameterless constructor; FormBase forms get a reference back
			// to this pool before being added.
			Form f = (Form)Activator.CreateInstance(formType);
			FormBase BaseForm = f as FormBase;
			if (BaseForm != null)
			{
				BaseForm.AssignFormPool(this);
			}


			this.AddForm(f);

			return f;
		}
	}
}
