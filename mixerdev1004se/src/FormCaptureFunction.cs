/*
 * Edits the capture settings of one mixer input channel and previews their effect on a sample
 * bitmap. Choosing a channel in the combo box reads that channel's capture mode and border colour
 * from DeviceCtrl into the controls. Every later change to a control redraws two previews: the
 * whole sample with the kept region framed, and that region alone stretched over the second box.
 * CalculateImage is the one place that turns control values into the region, and both previews
 * call it. Nothing reaches the device until Apply, which builds a new capture-mode object from the
 * controls and sends it to the selected module.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace mixerdev1004se
{
    public partial class FormCaptureFunction : mixerdev1004seBaseForm
    {
        string OriginalImagePath = null;
        /// <summary>
        /// Sample picture that both previews draw from; it is set only by the constructor.
        /// </summary>
        Image OriginalImage = null;
        /// <summary>
        /// Frame colour for the source preview and fill colour for the capture preview; they are
        /// set by UpdateStateFromDevice and hold default values until a channel is first read.
        /// </summary>
        Color SourceFrameColor;
        Color CaptureBkgColor;


        public FormCaptureFunction()
            : base()
        {
            InitializeComponent();

            jrdresxLib.FileToolConverter FileReader = null;

            try
            {
                FileReader = new jrdresxLib.FileToolConverter();

                // Any exception from creating the reader or loading the bitmap is caught and
                // ignored, which leaves OriginalImage null.
                OriginalImage = FileReader.LoadImage("$App\\Resource\\CaptureImage.bmp");
            }
            catch (Exception ex)
            {
            }            
       }

        private void UpdatePictureBoxSourceImage()
        {
            BaseDeviceClass.ScalarBKGConverter SourceRectParam = null;
            BaseDeviceClass.WindowRectangle SourceRect = null, DestRect = null;
            
            Graphics GraphicsContext = null;
            Bitmap TempImage = null;

            BaseDeviceClass.CMath XMath;

            Pen MyPen = null;

            XMath = null;
            SourceRectParam = null;
            SourceRect = null; DestRect = null;
            TempImage = null;
            GraphicsContext = null;

            // The bitmap has the box's exact size, so the stretch below decides the scale.
            TempImage = new Bitmap(picBoxSource.Width, picBoxSource.Height, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
            GraphicsContext = Graphics.FromImage(TempImage);

            Rectangle ImageRegion = CalculateImage();
            
            Rectangle SourceCfgRect = new Rectangle(0, 0, OriginalImage.Width, OriginalImage.Height);
            Rectangle FormatRect = new Rectangle(0, 0, picBoxSource.Width, picBoxSource.Height);

           
            // The whole sample is stretched over the full box; the frame drawn next marks the kept
            // part.
            GraphicsContext.DrawImage(OriginalImage, FormatRect, SourceCfgRect, GraphicsUnit.Pixel);
            MyPen = new Pen(SourceFrameColor);

            XMath = new BaseDeviceClass.CMath();
            SourceRectParam = new BaseDeviceClass.ScalarBKGConverter();
            SourceRect = new BaseDeviceClass.WindowRectangle();
            DestRect = new BaseDeviceClass.WindowRectangle();

            // The region is in sample pixels, so it is rescaled from the sample size to the box
            // size, less one pixel each way. The result comes back in DestRect.
            SourceRectParam.InHeight = (uint)OriginalImage.Height;
            SourceRectParam.InWidth = (uint)OriginalImage.Width;
            SourceRectParam.OutHeight = (uint)(picBoxSource.Height - 1);
            SourceRectParam.OutWidth = (uint)(picBoxSource.Width - 1);
            SourceRectParam.ScalarType = 0;

            SourceRect.HStart = (uint)ImageRegion.X;
            SourceRect.VStart = (uint)ImageRegion.Y;
            SourceRect.Width = (uint)ImageRegion.Width;
            SourceRect.Height = (uint)ImageRegion.Height;

            XMath.ScalarRect(SourceRectParam, SourceRect, ref DestRect);

            Rectangle OutRectangle = new Rectangle((int)DestRect.HStart, (int)DestRect.VStart, (int)DestRect.Width, (int)DestRect.Height);

            // The kept region is drawn as an outline only, in the channel's border colour.
            GraphicsContext.DrawRectangle(MyPen, OutRectangle);

            picBoxSource.Image = TempImage;
         
        }

        /// <summary>
        /// The region of OriginalImage, in its pixels, that the capture settings on the form keep:
        /// the whole image when capture is off; else the Array cells Start..End (1-based) of
        /// Total, then each edge moved by its Percent (of the Array region, or of the whole image
        /// for Total Percent) and by its Pixels, inwards for Shrink and outwards for Extend. The
        /// result is kept within the image.
        /// </summary>
        private Rectangle CalculateImage()
        {
            int width = OriginalImage.Width;
            int height = OriginalImage.Height;
            Rectangle full = new Rectangle(0, 0, width, height);

            if (EnableCapture.Checked == false)
            {
                return full;
            }

            int left = 0, top = 0, right = width, bottom = height;
            if (EnableArray.Checked)
            {
                int ht = (int)NumHTArray.Value, vt = (int)NumVTArray.Value;
                // Cells are 1-based. For a width of 640 with Total 4, Start 2 and End 3, left =
                // 640*1/4 = 160 and right = 640*3/4 = 480. Integer division truncates, and the
                // controls' minimum of 1 keeps Total from being zero.
                left = width * ((int)NumHSArray.Value - 1) / ht;
                right = width * (int)NumHEArray.Value / ht;
                top = height * ((int)NumVSArray.Value - 1) / vt;
                bottom = height * (int)NumVEArray.Value / vt;
            }

            if (EnablePercent.Checked)
            {
                // Array Percent takes its base from the Array result, or from the whole image when
                // Array is off. Continuing the example, Array mode with Left 10 gives dLeft =
                // 320*10/100 = 32. Shrink then moves left to 192, and Extend moves it to 128.
                int baseWidth = RBPercentTypeTotal.Checked ? width : right - left;
                int baseHeight = RBPercentTypeTotal.Checked ? height : bottom - top;
                int dTop = baseHeight * (int)NumPercentTop.Value / 100;
                int dBottom = baseHeight * (int)NumPercentBottom.Value / 100;
                int dLeft = baseWidth * (int)NumPercentLeft.Value / 100;
                int dRight = baseWidth * (int)NumPercentRight.Value / 100;
                // Shrink moves top and left towards larger values and bottom and right towards
                // smaller ones. An edge whose Shrink button is unchecked moves outward.
                top += RBPercentShrinkTop.Checked ? dTop : -dTop;
                bottom -= RBPercentShrinkBottom.Checked ? dBottom : -dBottom;
                left += RBPercentShrinkLeft.Checked ? dLeft : -dLeft;
                right -= RBPercentShrinkRight.Checked ? dRight : -dRight;
            }

            if (EnablePixel.Checked)
            {
                // Pixel offsets are applied after the Percent step, in sample pixels, with the
                // same sign rule.
                top += RBPixelShrinkTop.Checked ? (int)NumPixelTop.Value : -(int)NumPixelTop.Value;
                bottom -= RBPixelShrinkBottom.Checked ? (int)NumPixelBottom.Value : -(int)NumPixelBottom.Value;
                left += RBPixelShrinkLeft.Checked ? (int)NumPixelLeft.Value : -(int)NumPixelLeft.Value;
                right -= RBPixelShrinkRight.Checked ? (int)NumPixelRight.Value : -(int)NumPixelRight.Value;
            }

            // Extending past the image is clipped at its border. If an edge crosses its opposite
            // edge, FromLTRB gives a negative size and Intersect returns an empty rectangle.
            return Rectangle.Intersect(full, Rectangle.FromLTRB(left, top, right, bottom));
        }

        public void UpdateStateFromDevice()
        {
            byte ModularIndex = 0;

            // The combo box index selects the MixerUintGroup entry, so the list order must match
            // that array.
            ModularIndex = (byte)comboBoxInput.SelectedIndex;

            // Assigning values to the numeric controls raises ValueChanged, so the previews redraw
            // several times here, using the old frame colour until the line below sets the new
            // one.
            UpdateStateFromChip(DeviceCtrl.MixerUintGroup[ModularIndex].mf_CaptureInput);

            Color OutColor = System.Drawing.Color.FromArgb(DeviceCtrl.MixerUintGroup[ModularIndex].mf_MainBorderColorRed,
                                                           DeviceCtrl.MixerUintGroup[ModularIndex].mf_MainBorderColorGreen,
                                                           DeviceCtrl.MixerUintGroup[ModularIndex].mf_MainBorderColorBlue);
            SourceFrameColor = OutColor;

            // The capture background is always black. Only the frame colour comes from the device.
            Color OutBkgColor = System.Drawing.Color.FromArgb(0,0,0);
                                                          
            CaptureBkgColor = OutBkgColor;
        }

        public void UpdateStateFromChip(mixerchip0002.MX0002_CaptureMode param)
        {
            decimal ParamTemp;
            bool RBParamTemp = true;

            //general
            EnableCapture.Checked = param.CaptureAllFunction;
            // Setting Checked in code does not raise Click, so these assignments do not redraw the
            // previews.
            EnableArray.Checked = param.CaptureArrayFunction;
            EnablePercent.Checked = param.CapturePercentFunction;
            EnablePixel.Checked = param.CapturePixelFunction;


            //Array
            ParamTemp = (decimal)param.HArrayTotal;
            // Value must lie within the control's range. That range is 1..255 for the Array
            // controls and 0..100 for the Percent and Pixel controls, and a device value outside
            // it throws.
            NumHTArray.Value = ParamTemp;
            ParamTemp = (decimal)param.HArrayStart;
            NumHSArray.Value = ParamTemp;
            ParamTemp = (decimal)param.HArrayEnd;
            NumHEArray.Value = ParamTemp;

            ParamTemp = (decimal)param.VArrayTotal;
            NumVTArray.Value = ParamTemp;
            ParamTemp = (decimal)param.VArrayStart;
            NumVSArray.Value = ParamTemp;
            ParamTemp = (decimal)param.VArrayEnd;
            NumVEArray.Value = ParamTemp;

            //Percent
            ParamTemp = (decimal)param.PercentTop;
            NumPercentTop.Value = ParamTemp;
            ParamTemp = (decimal)param.PercentBottom;
            NumPercentBottom.Value = ParamTemp;
            ParamTemp = (decimal)param.PercentLeft;
            NumPercentLeft.Value = ParamTemp;
            ParamTemp = (decimal)param.PercentRight;
            NumPercentRight.Value = ParamTemp;

            ParamTemp = (decimal)param.PixelTop;
            NumPixelTop.Value = ParamTemp;
            ParamTemp = (decimal)param.PixelBottom;
            NumPixelBottom.Value = ParamTemp;
            ParamTemp = (decimal)param.PixelLeft;
            NumPixelLeft.Value = ParamTemp;
            ParamTemp = (decimal)param.PixelRight;
            NumPixelRight.Value = ParamTemp;


            // A Direct flag of false selects Shrink and true selects Extend. Each pair sits in its
            // own panel, so the two buttons exclude each other.
            RBPercentShrinkTop.Checked = (param.PercentTopDirect == false);
            RBPercentExtendTop.Checked = (param.PercentTopDirect == RBParamTemp);
            RBPercentShrinkBottom.Checked = (param.PercentBottomDirect == false);
            RBPercentExtendBottom.Checked = (param.PercentBottomDirect == RBParamTemp);
            RBPercentShrinkLeft.Checked = (param.PercentLeftDirect == false);
            RBPercentExtendLeft.Checked = (param.PercentLeftDirect == RBParamTemp);
            RBPercentShrinkRight.Checked = (param.PercentRightDirect == false);
            RBPercentExtendRight.Checked = (param.PercentRightDirect == RBParamTemp);

            RBPixelShrinkTop.Checked = (param.PixelTopDirect == false);
            RBPixelExtendTop.Checked = (param.PixelTopDirect == RBParamTemp);
            RBPixelShrinkBottom.Checked = (param.PixelBottomDirect == false);
            RBPixelExtendBottom.Checked = (param.PixelBottomDirect == RBParamTemp);
            RBPixelShrinkLeft.Checked = (param.PixelLeftDirect == false);
            RBPixelExtendLeft.Checked = (param.PixelLeftDirect == RBParamTemp);
            RBPixelShrinkRight.Checked = (param.PixelRightDirect == false);
            RBPixelExtendRight.Checked = (param.PixelRightDirect == RBParamTemp);

            // A mode of 1 means Total Percent. Any other value selects Array Percent.
            if(param.PercentMode == 1)
            {
                RBPercentTypeArray.Checked = false;
                RBPercentTypeTotal.Checked = true;
            }
            else
            {
                RBPercentTypeArray.Checked = true;
                RBPercentTypeTotal.Checked = false;
            }
        }

        private void GetFormCaptureParameter(mixerchip0002.MX0002_CaptureMode param)
        {
            bool RBParamTemp = true;

            // This method fills the caller's object in place, reversing the mapping in
            // UpdateStateFromChip so a read followed by Apply sends back the same values.
            param.CaptureAllFunction = EnableCapture.Checked;
            param.CaptureArrayFunction = EnableArray.Checked;
            param.CapturePercentFunction = EnablePercent.Checked;
            param.CapturePixelFunction = EnablePixel.Checked;

            decimal NUDParamTemp;

            // get Array tab
            NUDParamTemp = NumHTArray.Value;
            // Convert.ToByte rounds the decimal value and throws above 255. The controls' maximums
            // keep every value within a byte.
            param.HArrayTotal = Convert.ToByte(NUDParamTemp);

            NUDParamTemp = NumHSArray.Value;
            param.HArrayStart = Convert.ToByte(NUDParamTemp);

            NUDParamTemp = NumHEArray.Value;
            param.HArrayEnd = Convert.ToByte(NUDParamTemp);

            NUDParamTemp = NumVTArray.Value;
            param.VArrayTotal = Convert.ToByte(NUDParamTemp);

            NUDParamTemp = NumVSArray.Value;
            param.VArrayStart = Convert.ToByte(NUDParamTemp);

            NUDParamTemp = NumVEArray.Value;
            param.VArrayEnd = Convert.ToByte(NUDParamTemp);

            //get Percent tab
            NUDParamTemp = NumPercentTop.Value;
            param.PercentTop = Convert.ToByte(NUDParamTemp);

            NUDParamTemp = NumPercentBottom.Value;
            param.PercentBottom = Convert.ToByte(NUDParamTemp);

            NUDParamTemp = NumPercentLeft.Value;
            param.PercentLeft = Convert.ToByte(NUDParamTemp);

            NUDParamTemp = NumPercentRight.Value;
            param.PercentRight = Convert.ToByte(NUDParamTemp);

            NUDParamTemp = NumPixelTop.Value;
            // PixelTop is stored as a uint, while the other pixel counts are stored as bytes.
            param.PixelTop = (uint)Convert.ToUInt32(NUDParamTemp);

            NUDParamTemp = NumPixelBottom.Value;
            param.PixelBottom = Convert.ToByte(NUDParamTemp);

            NUDParamTemp = NumPixelLeft.Value;
            param.PixelLeft = Convert.ToByte(NUDParamTemp);

            NUDParamTemp = NumPixelRight.Value;
            param.PixelRight = Convert.ToByte(NUDParamTemp);

            // Direct is true whenever the Shrink button is not checked, including when neither
            // button of the pair is checked.
            param.PercentTopDirect = RBPercentShrinkTop.Checked == RBParamTemp?false:true;
            param.PercentBottomDirect = RBPercentShrinkBottom.Checked == RBParamTemp ? false : true;
            param.PercentLeftDirect = RBPercentShrinkLeft.Checked == RBParamTemp ? false : true;
            param.PercentRightDirect = RBPercentShrinkRight.Checked == RBParamTemp ? false : true;
            param.PixelTopDirect = RBPixelShrinkTop.Checked == RBParamTemp ? false : true;
            param.PixelBottomDirect = RBPixelShrinkBottom.Checked == RBParamTemp ? false : true;
            param.PixelLeftDirect = RBPixelShrinkLeft.Checked == RBParamTemp ? false : true;
            param.PixelRightDirect = RBPixelShrinkRight.Checked == RBParamTemp ? false : true;

            // This is the inverse of the PercentMode check in UpdateStateFromChip.
            param.PercentMode = (byte)(RBPercentTypeTotal.Checked == RBParamTemp ? 1 : 0);
        }


        private void UpdatePictureBoxCaptureImage()
        {
            Graphics GraphicsContext = null;
            Bitmap TempImage = null;

            GraphicsContext = null;
            TempImage = new Bitmap(picBoxCapture.Width, picBoxCapture.Height, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
            GraphicsContext = Graphics.FromImage(TempImage);

            Rectangle SourceRectArray = CalculateImage();

            // The fill shows only where the drawn image leaves gaps.
            GraphicsContext.Clear(CaptureBkgColor);

            Rectangle SourceRectFormat = new Rectangle(SourceRectArray.Left, SourceRectArray.Top, SourceRectArray.Width, SourceRectArray.Height);
            Rectangle OutPutRectPic = new Rectangle(0, 0, picBoxCapture.Width, picBoxCapture.Height);

            // The kept region is stretched over the whole box regardless of its aspect ratio, so
            // the preview shows the output framing rather than true proportions.
            GraphicsContext.DrawImage(OriginalImage, OutPutRectPic, SourceRectFormat, GraphicsUnit.Pixel);
            picBoxCapture.Image = TempImage;
        }

        private void buttonApply_Click(object sender, EventArgs e)
        {
            bool ParamTemp = true; 
            mixerchip0002.MX0002_CaptureMode CaptureParam = null;

            // start
            byte ModularIndex;
            // GUICommandStart and GUICommandEnd bracket the device exchange. The end call runs
            // whether or not the switch succeeds.
            GUICommandStart();
            
            ModularIndex = (byte)comboBoxInput.SelectedIndex;

            CaptureParam = new mixerchip0002.MX0002_CaptureMode();

            GetFormCaptureParameter(CaptureParam);

            // Modules are numbered from 1 while MixerUintGroup is indexed from 0. Settings are
            // sent only if the switch returns true.
            if (DeviceCtrl.ControlUnit.SwitchModular((byte)(ModularIndex + 1)) == ParamTemp)
            {
                // This pause blocks the UI thread for half a second between the switch and the
                // write.
                System.Threading.Thread.Sleep(500);
                DeviceCtrl.MixerUintGroup[ModularIndex].SetMainChannelCapture(CaptureParam);
            }
            GUICommandEnd();
        }

        private void comboBoxInput_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateStateFromDevice();
            UpdatePictureBoxSourceImage();
            UpdatePictureBoxCaptureImage();
        }


        private void FormCaptureFunction_Shown(object sender, EventArgs e)
        {
            // The index starts at -1, so this assignment raises SelectedIndexChanged. That makes
            // the first device read and the first preview drawing happen when the form appears.
            comboBoxInput.SelectedIndex = 0;
        }

        private void EnableCapture_Click(object sender, EventArgs e)
        {
            // All check boxes and radio buttons share this handler. It only redraws the previews;
            // the device changes on Apply.
            UpdatePictureBoxSourceImage();
            UpdatePictureBoxCaptureImage();
        }

        private void NumArray_ValueChanged(object sender, EventArgs e)
        {
            // All fourteen numeric controls share this handler. It also runs for each value
            // written by UpdateStateFromChip, and it draws from the current control values.
            UpdatePictureBoxSourceImage();
            UpdatePictureBoxCaptureImage();
        }
    }
}
