/*
 * Colours menu controls on hover, leave and click, and makes a click select one menu and show one
 * panel. The three setters must run before any handler fires, because each colour field is
 * Color.Empty until it is set. A control's Tag holds true while it is the selected menu or the
 * shown panel.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace EnglishStudy.EventAction
{
    class ControlColor
    {
        Color _overColor;
        Color _downColor;
        Color _leaveColor;

        //鼠标经过时的颜色
        public void MouseOverColor(int r, int g, int b)
        {
            // Color.FromArgb throws ArgumentException when any part is outside 0–255; alpha is
            // always 255.
            _overColor = Color.FromArgb(r, g, b);
        }
        //鼠标点击后的颜色
        public void MouseDownColor(int r, int g, int b)
        {
            _downColor = Color.FromArgb(r, g, b);
        }
        //鼠标离开后的颜色
        public void MouseLeaveColor(int r, int g, int b)
        {
            _leaveColor = Color.FromArgb(r, g, b);
        }

        /// <summary>
        /// 菜单控件的鼠标经过、离开和点击事件
        /// </summary>
        /// <param name="action">需要响应的控件</param>
        /// <param name="colorTarget">需要修改颜色的控件</param>
        /// <param name="showTarget">需要显示的控件</param>
        /// <param name="allMenus">所有菜单控件，点击时统一恢复颜色</param>
        /// <param name="allPanels">所有显示控件，点击时统一隐藏</param>
        public void MouseControl(Control action, Control colorTarget, Control showTarget, Control[] allMenus, Control[] allPanels)
        {
            action.MouseEnter += delegate(object sender, EventArgs e)
            {
                colorTarget.BackColor = _overColor;
            };
            action.MouseLeave += delegate(object sender, EventArgs e)
            {
                //选中的菜单保持点击后的颜色
                if (!(bool)colorTarget.Tag)
                {
                    colorTarget.BackColor = _leaveColor;
                }
            };
            action.Click += delegate(object sender, EventArgs e)
            {
                // All menus are reset before the clicked one is marked. So a colorTarget that is
                // also in allMenus keeps the down colour, and a showTarget that is also in
                // allPanels ends visible.
                foreach (Control menu in allMenus)
                {
                    menu.BackColor = _leaveColor;
                    menu.Tag = false;
                }
                colorTarget.BackColor = _downColor;
                colorTarget.Tag = true;
                foreach (Control panel in allPanels)
                {
                    panel.Visible = false;
                    panel.Tag = false;
                }
                showTarget.Visible = true;
                showTarget.Dock = DockStyle.Fill;
                showTarget.Tag = true;
            };
        }
    }
}
