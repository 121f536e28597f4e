/*
 * Stand-in for ComponentFactory.Krypton.Toolkit, a themed control suite that no package registry
 * serves. Each control is the plain Windows Forms control, with only the members that the forms use
 * beyond it: Values.Text, and KryptonLinkLabel.LinkClicked as a plain EventHandler.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ComponentFactory.Krypton.Toolkit
{
    /// <summary>
    /// The text a control shows; the same text as the control's Text.
    /// </summary>
    public class ContentValues
    {
        private readonly Control owner;

        public ContentValues(Control owner)
        {
            this.owner = owner;
        }

        public string Text
        {
            get
            {
                return owner.Text;
            }
            set
            {
                owner.Text = value;
            }
        }
    }

    public class KryptonForm : Form
    {
    }

    public class KryptonTextBox : TextBox
    {
    }

    public class KryptonLabel : Label
    {
        private readonly ContentValues values;

        public KryptonLabel()
        {
            values = new ContentValues(this);
        }

        public ContentValues Values
        {
            get
            {
                return values;
            }
        }
    }

    public class KryptonButton : Button
    {
        private readonly ContentValues values;

        public KryptonButton()
        {
            values = new ContentValues(this);
        }

        public ContentValues Values
        {
            get
            {
                return values;
            }
        }
    }

    public class KryptonCheckBox : CheckBox
    {
        private readonly ContentValues values;

        public KryptonCheckBox()
        {
            values = new ContentValues(this);
        }

        public ContentValues Values
        {
            get
            {
                return values;
            }
        }
    }

    /// <summary>
    /// A label drawn as a link; a click raises LinkClicked.
    /// </summary>
    public class KryptonLinkLabel : KryptonLabel
    {
        public event EventHandler LinkClicked;

        public KryptonLinkLabel()
        {
            ForeColor = Color.Blue;
            Cursor = Cursors.Hand;
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            if (LinkClicked != null)
            {
                LinkClicked(this, e);
            }
        }
    }
}
