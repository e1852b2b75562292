/*
 * Turns a Form or Button into an irregularly shaped control that matches a bitmap.
 * CreateControlRegion sizes the control to the bitmap, makes the bitmap its background and clips
 * the control with a Region built by CalculateControlGraphicsPath. That method scans the pixels
 * and treats the top-left pixel's color as transparent. Exceptions in either method are logged
 * through Logger.wirte rather than thrown.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace ToolsLibrary
{
    /// <summary>
    /// 不规则窗体
    /// </summary>
    public class BitmapRegion
    {
        public BitmapRegion()
        {
        }
        #region API函数

        /// <summary>
        /// 建立控件的区域，使其支持不规则操作
        /// </summary>
        /// <param name="control"></param>
        /// <param name="bitmap"></param>
        public static void CreateControlRegion(Control control, Bitmap bitmap)
        {
            try
            {
                if (control == null || bitmap == null)
                {
                    return;
                }

                // Every non-null control is resized, but only a Form or a Button also gets a
                // background and a clipping region.
                control.Width = bitmap.Width;
                control.Height = bitmap.Height;

                if (control is Form)
                {
                    Form _form = (Form)control;
                    _form.Width = control.Width;
                    _form.Height = control.Height;
                    _form.FormBorderStyle = FormBorderStyle.None;     //设置窗体为無边框样式，
                    _form.BackgroundImage = bitmap;
                    GraphicsPath _graphicsPath = CalculateControlGraphicsPath(bitmap);
                    // The Region clips both drawing and mouse hits to the path, so mask-colored
                    // pixels become see-through and unclickable.
                    _form.Region = new Region(_graphicsPath);
                }
                else if (control is Button)
                {
                    Button _button = (Button)control;
                    _button.Text = "";
                    _button.Cursor = Cursors.Hand;
                    _button.BackgroundImage = bitmap;
                    GraphicsPath _graphicsPath = CalculateControlGraphicsPath(bitmap);
                    _button.Region = new Region(_graphicsPath);
                } 
            }
            catch (Exception exp)
            {
                ToolsLibrary.Logger.wirte(MsgType.Error, exp.Message);
            }
        }

        /// <summary>
        /// 通过控件的背景颜色，计算控件的显示区域
        /// </summary>
        /// <param name="bitmap"></param>
        /// <returns></returns>
        private static GraphicsPath CalculateControlGraphicsPath(Bitmap bitmap)
        {
            GraphicsPath _graphicsPath = null;
            try
            {
                _graphicsPath = new GraphicsPath();
                //假定透明颜色处于图片的左上角
                Color mask_color = bitmap.GetPixel(0, 0);
                int _xRegionBegin = 0;
                for (int _y = 0; _y < bitmap.Height; _y++)
                {
                    _xRegionBegin = 0;
                    for (int _x = 0; _x < bitmap.Width; _x++)
                    {
                        // Each row is scanned left to right, and each run of non-mask pixels
                        // becomes one rectangle one pixel high. With mask M and the row
                        // [M,A,A,M,B], a run starts at x=1 and _nn stops at 3, adding (1,y,2,1).
                        // _x becomes 3 and the loop steps to 4, where the run B adds (4,y,1,1).
                        if (bitmap.GetPixel(_x, _y) != mask_color) //当不等于透明色时
                        {
                            _xRegionBegin = _x;                        //记录
                            int _nn = _x;
                            while (_nn < bitmap.Width)                 //找到连续的不等于透明色的区域
                            {
                                if (bitmap.GetPixel(_nn, _y) == mask_color)  //当等于透明色时
                                {
                                    break;
                                }
                                _nn++;
                            }
                            //记忆区域边界范围的路径
                            _graphicsPath.AddRectangle(new Rectangle(_xRegionBegin, _y, _nn - _xRegionBegin, 1));
                            // The for loop then adds one, which skips the pixel at _nn; that pixel
                            // is either mask-colored or past the row's end.
                            _x = _nn;
                        }
                    }
                }

            }
            catch (Exception exp)
            {
                // After a failure the rectangles added so far are still returned, so the shape can
                // be partial.
                ToolsLibrary.Logger.wirte(MsgType.Error, exp.Message);  
            }
            return _graphicsPath;
        }
        #endregion
    }
}
