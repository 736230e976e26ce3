/*
 * Adds to the Windows Forms list view an ITranslatable flag, Translatable, which starts true and
 * is only stored and returned here.
 */
using System.Windows.Forms;

namespace Custom.FPManager.Multilang
{
    public class BaseListView : ListView, ITranslatable
    {
        private bool translatable = true;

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
