/*
 * Wraps a ListBox with native coredll calls. The constructor gets the control's window handle by
 * briefly capturing the mouse, and every other member sends messages or style changes to that
 * handle. HorizontalScrollbar adds or removes the horizontal scroll style and forces the frame to
 * be redrawn. SetScrollWidth sets how far the list can scroll sideways. Search asks the control
 * for an item's index.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace Amethyst
{
    public class ListBoxExtender
    {
        [DllImport("coredll.dll")]
        extern static IntPtr GetCapture();

		[DllImport("coredll.dll")]
		extern static int SendMessage(IntPtr hwnd, int msg, int wParam, string lParam);

		[DllImport("coredll.dll")]
		extern static int SendMessage(IntPtr hwnd, int msg, int wParam, int lParam);

		[DllImport("coredll.dll")]
		extern static uint GetWindowLong(IntPtr hwnd, int index);

		[DllImport("coredll.dll")]
		extern static void SetWindowLong(IntPtr hwnd, int index, uint value);

		[DllImport("coredll.dll")]
		extern static bool SetWindowPos(IntPtr hWnd, IntPtr hWndInsertAfter, int X, int Y, int cx, int cy, uint uFlags);

		const int LB_FINDSTRING = 399;
        const int LB_FINDSTRINGEXACT = 418;
		const int LB_GETHORIZONTALEXTENT = 0x0193;
		const int LB_SETHORIZONTALEXTENT = 0x0194;
		const long WS_HSCROLL = 1048576L;
		const int SWP_FRAMECHANGED = 0x0020;
		const int SWP_NOMOVE = 0x0002;
		const int SWP_NOSIZE = 0x0001;
		const int SWP_NOZORDER = 0x0004;
		const int GWL_STYLE = -16;

		private ListBox listBox;
		private IntPtr handle;
		private bool horizontalScrollbar;
		private int scrollWidth;

		public ListBoxExtender(ListBox listBox)
		{
			this.listBox = listBox;

			// get the (device specific) handle of the listbox
			listBox.Capture = true;
			// While Capture is true the list box holds the mouse capture, so GetCapture returns
			// its handle; capture is released on the next line.
			handle = GetCapture();
			listBox.Capture = false;

			horizontalScrollbar = false;
			scrollWidth = listBox.Width;
		}

        public bool HorizontalScrollbar
		{
			get
			{
				return horizontalScrollbar;
			}
			set
			{
				// Returning on an unchanged value skips a redundant style write and frame refresh.
				if (horizontalScrollbar == value)
					return;

				horizontalScrollbar = value;
				if (horizontalScrollbar)
					ModifyStyle((uint)WS_HSCROLL, 0);
				else
					ModifyStyle(0, (uint)WS_HSCROLL);
			}
		}

		public void SetScrollWidth(int width)
		{
			SendMessage(handle, LB_SETHORIZONTALEXTENT, width, 0);
		}

		private void ModifyStyle(uint addStyle, uint removeStyle)
		{
			uint styles = GetWindowLong(handle, GWL_STYLE);
			// Only one mask is applied: a nonzero addStyle wins, and removeStyle is then ignored.
			if (addStyle != 0)
				SetWindowLong(handle, GWL_STYLE, styles | addStyle);
			else
				SetWindowLong(handle, GWL_STYLE, styles & ~removeStyle);
			// A style change shows only after SWP_FRAMECHANGED; the other flags keep position,
			// size and z-order, so the zero arguments are ignored.
			SetWindowPos(handle, IntPtr.Zero, 0, 0, 0, 0, SWP_FRAMECHANGED | SWP_NOMOVE | SWP_NOSIZE | SWP_NOZORDER);
		}

        public int Search(string item)
        {
            // A start index of -1 makes the control search the whole list from the beginning.
            return Search(item, -1, true);
        }

        public int Search(string item, int startIndex)
        {
            return Search(item, startIndex, true);
        }

        public int Search(string item, int startIndex, bool exact)
        {
            int index = -1;
            // LB_FINDSTRINGEXACT matches the whole item text, while LB_FINDSTRING matches items
            // that begin with it; both return -1 when nothing matches.
            if (exact)
                index = SendMessage(handle, LB_FINDSTRINGEXACT, startIndex, item);
            else
                index = SendMessage(handle, LB_FINDSTRING, startIndex, item);

            return index;
        }
    }
}
