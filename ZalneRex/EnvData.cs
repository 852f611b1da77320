/*
 * Groups card, page and form settings with a top-most flag into one value marked for serialization
 * as a unit.
 */
using System;

namespace ZalneRex
{
    [Serializable]
    public struct EnvData
    {
        public CardInfo card_info;
        public PageInfo page_info;
        public FormSetting form_setting;
        public bool is_top_most;

        /// <summary>
        /// Stores each argument unchanged.
        /// </summary>
        public EnvData(CardInfo card, PageInfo page, FormSetting form_setting, bool is_top_most)
        {
            this.card_info = card;
            this.page_info = page;
            this.form_setting = form_setting;
            this.is_top_most = is_top_most;
        }
    }
}
