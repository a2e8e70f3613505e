/*
 * A TextBox that paints gray placeholder text over its window whenever Text is empty. WndProc lets
 * the base control handle each message first. Then, on paint, focus, mouse-button, key and
 * character messages, and on mouse moves with a key-state flag set, it calls TryPaintDefault.
 * TryPaintDefault draws through the window device context from user32 and releases it afterwards.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

namespace TactileCoreEditor.Controls
{
    class DisplayDefaultTextBox : TextBox
    {
        /// <summary>
        /// Win32 message identifiers compared against Message.Msg.
        /// </summary>
        private const int WM_PAINT = 0x00F;

        private const int WM_SETFOCUS = 0x7;
        private const int WM_KILLFOCUS = 0x8;

        private const int WM_SETFONT = 0x30;

        private const int WM_MOUSEMOVE = 0x200;
        private const int WM_LBUTTONDOWN = 0x201;
        private const int WM_RBUTTONDOWN = 0x204;
        private const int WM_MBUTTONDOWN = 0x207;
        private const int WM_LBUTTONUP = 0x202;
        private const int WM_RBUTTONUP = 0x205;
        private const int WM_MBUTTONUP = 0x208;
        private const int WM_LBUTTONDBLCLK = 0x203;
        private const int WM_RBUTTONDBLCLK = 0x206;
        private const int WM_MBUTTONDBLCLK = 0x209;
        private const int WM_KEYDOWN = 0x100;
        private const int WM_KEYUP = 0x101;
        private const int WM_CHAR = 0x102;

        [DllImport("user32", CharSet = CharSet.Auto)]
        private static extern IntPtr GetWindowDC(IntPtr hwnd);

        [DllImport("user32")]
        private static extern int ReleaseDC(IntPtr hwnd, IntPtr hdc);

        /// <summary>
        /// Initial placeholder. It matches DefaultValue, so the designer treats "{empty}" as
        /// unchanged.
        /// </summary>
        private string _DefaultText = "{empty}";
        [Browsable(true)]
        [DefaultValue("{empty}")]
        public string DefaultText
        {
            get
            {
                return _DefaultText;
            }
            set
            {
                _DefaultText = value;
            }
        }

        protected override void WndProc(ref Message m)
        {
            // The base call comes first so the placeholder is drawn after the native control has
            // painted. Drawing it earlier would let the native paint cover it.
            base.WndProc(ref m);

            switch (m.Msg)
            {
                case WM_PAINT:
                    TryPaintDefault();
                    return;
                case WM_SETFOCUS:
                case WM_KILLFOCUS:
                case WM_LBUTTONDOWN:
                case WM_RBUTTONDOWN:
                case WM_MBUTTONDOWN:
                case WM_LBUTTONUP:
                case WM_RBUTTONUP:
                case WM_MBUTTONUP:
                case WM_LBUTTONDBLCLK:
                case WM_RBUTTONDBLCLK:
                case WM_MBUTTONDBLCLK:
                case WM_KEYDOWN:
                case WM_KEYUP:
                case WM_CHAR:
                    TryPaintDefault();
                    return;
                case WM_MOUSEMOVE:
                    // For WM_MOUSEMOVE, WParam holds the mouse-button and modifier-key flags, so
                    // plain hovering with nothing held does not repaint.
                    if (!m.WParam.Equals(IntPtr.Zero))
                        TryPaintDefault();
                    return;
            }
        }

        private void TryPaintDefault()
        {
            if (String.IsNullOrEmpty(Text))
            {
                // GetWindowDC covers the whole window, including the border, so the (1, 3) offset
                // is measured from the window's outer corner.
                IntPtr hdc = GetWindowDC(Handle);
                using (Graphics graphics = Graphics.FromHdc(hdc))
                {
                    graphics.DrawString(this._DefaultText, Font, SystemBrushes.GrayText, (float)1.0, (float)3.0, StringFormat.GenericDefault);
                }
                // The Graphics object is disposed first, and then the device context is returned
                // to the window.
                ReleaseDC(Handle, hdc);
            }
        }
    }
}
