/*
 * Translates a form as it loads. OnLoad fetches the map node for the form's Name and builds one
 * name-to-text dictionary per control type. It then walks the control tree, setting the text of
 * translatable controls and of the items of menu strips. Because the lookup is by Name, a form
 * must have its Name set before it loads, as DialogLayout.Dialog does.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml;

namespace Custom.FPManager.Multilang
{
    /// <summary>
    /// Form that translates itself on load from Re6Cache: its title, and the text of each
    /// ITranslatable control by its name. With no language file the designer's texts stay.
    /// </summary>
    public class BaseForm : Form
    {
        /// <summary>
        /// Keys of the per-type dictionaries. A control is translated only when its GetType().Name
        /// equals one of these keys.
        /// </summary>
        private static readonly string[] CONTROL_TYPES = new string[]
        {
            Re6Cache.CTRL_NAME_LABEL, Re6Cache.CTRL_NAME_TEXT_BOX, Re6Cache.CTRL_NAME_MASKED_BOX,
            Re6Cache.CTRL_NAME_DATA_GRID_VIEW, Re6Cache.CTRL_NAME_RADIO_BUTTON, Re6Cache.CTRL_NAME_BUTTON,
            Re6Cache.CTRL_NAME_GROUPBOX, Re6Cache.CTRL_NAME_CHECKBOX, Re6Cache.CTRL_NAME_COMBOBOX,
            Re6Cache.CTRL_NAME_MENUSTRIP, Re6Cache.CTRL_NAME_TABPAGE
        };

        protected override void OnLoad(EventArgs e)
        {
            // Null when the language file has no map for this form. In that case neither the title
            // nor any control changes.
            XmlNode mapNode = Re6Cache.Current.GetMapConfiguration(this.Name);

            if (mapNode != null)
            {
                string title = Re6Cache.Current.GetTitleElement(mapNode);
                if (!string.IsNullOrEmpty(title))
                {
                    this.Text = title;
                }

                Dictionary<string, Dictionary<string, string>> textsByType = new Dictionary<string, Dictionary<string, string>>();
                foreach (string type in CONTROL_TYPES)
                {
                    textsByType[type] = Re6Cache.Current.CreateTypeDictionary(mapNode, type, this.Name);
                }
                this.Translate(this.Controls, textsByType);
            }

            // Texts are set before base.OnLoad, so Load handlers already see the translated texts.
            base.OnLoad(e);
        }

        private void Translate(Control.ControlCollection controls, Dictionary<string, Dictionary<string, string>> textsByType)
        {
            foreach (Control control in controls)
            {
                ITranslatable translatable = control as ITranslatable;
                Dictionary<string, string> texts;
                string text;

                // A control of a type not listed, or with Translatable false, keeps its text, but
                // its children are still visited below.
                if (translatable != null && translatable.Translatable && textsByType.TryGetValue(control.GetType().Name, out texts))
                {
                    if (texts.TryGetValue(control.Name, out text))
                    {
                        control.Text = text;
                    }

                    // Menu items are not in Controls, so a menu strip's items are walked
                    // separately with the menu strip's dictionary.
                    if (control is MenuStrip)
                    {
                        this.Translate(((MenuStrip)control).Items, texts);
                    }
                }

                // Recursion reaches nested panels and group boxes whatever the parent's own type
                // is.
                this.Translate(control.Controls, textsByType);
            }
        }

        private void Translate(ToolStripItemCollection items, Dictionary<string, string> texts)
        {
            foreach (ToolStripItem item in items)
            {
                string text;

                if (texts.TryGetValue(item.Name, out text))
                {
                    item.Text = text;
                }

                // Sub-menus are walked through DropDownItems with the same dictionary, so an
                // item's text is chosen by name across the whole menu.
                if (item is ToolStripMenuItem)
                {
                    this.Translate(((ToolStripMenuItem)item).DropDownItems, texts);
                }
            }
        }
    }
}
