/*
 * Makes the abstract Windows Forms Menu usable as a concrete class with an ITranslatable flag that
 * starts true and is only stored here.
 */
using System.Windows.Forms;

namespace Custom.FPManager.Multilang
{
    public class BaseMenu : Menu, ITranslatable
    {
        private bool translatable = true;

        #region constructor
        /// <summary>
        /// The only constructor, so callers must supply the item array, which goes straight to the
        /// base Menu.
        /// </summary>
        public BaseMenu(MenuItem[] items)
            : base(items)
        { }
        #endregion

        #region properties

        public bool Translatable
        {
            get
            {
                return translatable;
            }

            set
            {
                translatable = value;
            }
        }
        #endregion
    }
}
