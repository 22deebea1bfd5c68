/*
 * Shows and hides tab pages while keeping the order they had when the manager was built. The
 * constructor takes a snapshot of every page, so it must run while all pages are still in the
 * control. Hiding removes a page. Showing puts the page back after the snapshot pages before it
 * that are still visible.
 */
using System.Windows.Forms;

namespace SyogenAp.Common
{
    /// <summary>
    /// タブページの表示・非表示を元の並び順で管理する
    /// </summary>
    internal class TabPageManager
    {
        private readonly TabControl _tab;
        private readonly TabPage[] _pages;

        public TabPageManager(TabControl tab)
        {
            _tab = tab;
            // The snapshot is taken only once, so pages added to the control later cannot be
            // reached through an index here.
            _pages = new TabPage[tab.TabPages.Count];
            for (int i = 0; i < _pages.Length; i++)
            {
                _pages[i] = tab.TabPages[i];
            }
        }

        /// <summary>
        /// 元のインデックスのタブページを表示・非表示にする
        /// </summary>
        /// <param name="index">元のタブページインデックス</param>
        /// <param name="visible">true:表示、false:非表示</param>
        public void ChangeTabPageVisible(int index, bool visible)
        {
            // An index outside the snapshot throws IndexOutOfRangeException.
            TabPage page = _pages[index];
            if (!visible)
            {
                _tab.TabPages.Remove(page);
                return;
            }
            if (_tab.TabPages.Contains(page))
            {
                return;
            }
            // 前にある表示中のページの数が挿入位置になる
            int pos = 0;
            // For example, with pages A, B, C, D and B hidden, showing D (index 3) counts A and C,
            // so D is inserted at position 2.
            for (int i = 0; i < index; i++)
            {
                if (_tab.TabPages.Contains(_pages[i]))
                {
                    pos++;
                }
            }
            _tab.TabPages.Insert(pos, page);
            // Mono では選択中のページより前に挿入すると、選択位置に入ったページが表示されないまま残る
            if (_tab.SelectedTab != null)
            {
                _tab.SelectedTab.Show();
            }
        }
    }
}
