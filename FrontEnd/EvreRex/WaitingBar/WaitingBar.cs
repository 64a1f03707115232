/*
 * Draws a rounded, gradient-filled panel with wrapped text and a thin horizontal bar that either
 * fills from Minimum to Maximum (ProgressBar mode) or sweeps an indicator back and forth
 * (WaitingBar mode). Most setters return early on an unchanged value, then call OnChangedProperty,
 * which releases the cached bitmaps chosen by RedrawFlags and requests a background redraw.
 * DrawBackground paints the panel and its line; Draw paints the text and then the mode's bar.
 * AnimationStart runs a worker thread that moves m_BoundCounter and posts ReDrawForeground to the
 * UI thread until AnimationStop clears m_AnimationOk and joins it; changing BarMode and Dispose
 * both stop it first.
 */
using System;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using EvreRex.Common.TextRenderer;

namespace EvreRex.WaitingBar
{
    /// <summary>
    /// 進捗の割合を表示するコントロール
    /// </summary>
    [DesignTimeVisible(true)]
    public class WaitingBar : DoubleBufferingControl
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public WaitingBar()
        {
            #region 初期値の設定
            // GetProgressBarSize yields the DPI ratio, e.g. 1.5 at 144; it is stored here and read
            // back by DrawText through Margins.GetScaleFactor to scale the text margins.
            Margins.SetScaleFactor(GetProgressBarSize());
            // DrawRoundedBar fills the panel with BackColorTop as its first color and
            // BackColorBottom for the rest; they start as dark grey and black.
            m_BackColorBottom = DefaultBorderColor;
            m_BackColorTop = DefaultWaitImageColor;
            // Assigned through the property, so OnChangedProperty already runs here; m_LineColor
            // starts as Color.Empty, which never equals Gray, so the setter does not return early.
            LineColor = DefaultLSideColor;

            // The setter hooks TextMargins_PropertyChanged to these margins.
            TextMargins = new Margins(3, 3, 3, 15);

            // DefaultTextAlignment is an instance field initializer, which runs before this body,
            // so it already holds MiddleLeft; the field starts at TopLeft (0), so the setter
            // proceeds and calls RedrawBackground.
            TextAlignment = DefaultTextAlignment;

            #region コントロールのサイズに関する部分
            // 初期サイズの指定
            Height = 50;

            // 最大値・最小値・初期値の指定
            m_ValueMax = 100;
            // Range fields are set directly, skipping the setters' checks and redraws;
            // ShouldSerializeMaximum, ShouldSerializeMinimum and ShouldSerializeValue repeat these
            // same literals, so change them together.
            m_ValueMin = 0;
            m_Value = 0;

            // 角丸半径の初期値
            m_Radius = DefaultRadius;

            // 外枠の色設定
            m_BorderColor = DefaultLineColor;

            // アニメーション時「動く部分」のcolor
            m_MovingIndicatorColor = DefaultMovingIndicatorColor;

            // 初期表示間隔
            m_SleepTime = DefaultSleepTime;
            #endregion
            #region コントロールの表示に関する部分
            // 初期の表示モードはWaitingBar
            m_barMode = BarMode.WaitingBar;

            // インデケーターの色設定
            m_WaitImageColor = DefaultBarColor;

            // Assigned on base to skip this class's override and its OnChangedProperty call. The
            // private static fields DefaultBackColor and DefaultForeColor hide Control's members
            // of the same names, so these read White and Silver.
            base.BackColor = DefaultBackColor;

            // 文字色を設定
            this.ForeColor = DefaultForeColor;
            #endregion

            #endregion

            // 描画用オブジェクトの生成
            m_barGradient = new InkRenderer();
        }
        /// <summary>
        /// デフォルトのBOTTOM部分の色
        /// </summary>
        static private Color DefaultBorderColor = Color.Black;
        /// <summary>
        /// デフォルトのTOP部分の色
        /// </summary>
        static private Color DefaultWaitImageColor = Color.FromArgb(95, 95, 95);
        /// <summary>
        /// デフォルトの枠線色
        /// </summary>
        static private Color DefaultLineColor = Color.Silver;
        /// <summary>
        /// デフォルトの文字色
        /// </summary>
        static private Color DefaultForeColor = Color.Silver;
        /// <summary>
        /// デフォルトの動く部分の色
        /// </summary>
        static private Color DefaultMovingIndicatorColor = Color.FromArgb(71, 72, 73);
        /// <summary>
        /// デフォルトのインジケーター色
        /// </summary>
        static private Color DefaultBarColor = Color.FromArgb(101, 185, 229);
        /// <summary>
        /// デフォルトの背景色
        /// </summary>
        static private Color DefaultBackColor = Color.White;
        /// <summary>
        /// デフォルトの横線色
        /// </summary>
        static private Color DefaultLSideColor = Color.Gray;
        /// <summary>
        /// デフォルトの角丸半径
        /// </summary>
        private const float DefaultRadius = 16f;
        /// <summary>
        /// デフォルトのアニメーション表示間隔
        /// </summary>
        private const int DefaultSleepTime = 50;


        /// <summary>
        /// マネージドのグラデーション描画を使うかどうか
        /// </summary>
        /// 
        public static bool UseManagedGradient = false;

        /// <summary>
        /// バーの表示モードのプロパティ。
        /// </summary>
        public BarMode BarMode
        {
            get { return this.m_barMode; }
            set
            {
                //同じなら処理は行わない
                if (this.m_barMode == value)
                {
                    return;
                }

                // 処理中のアニメーションが有れば停止
                AnimationStop();

                // The mode changes only after AnimationStop, because AnimationStop does nothing
                // unless the current mode is WaitingBar; switching first would leave the animation
                // thread running.
                this.m_barMode = value;
                // GDI releases the cached mask bitmap so ProgressBar mode builds it again on its
                // next draw.
                OnChangedProperty(RedrawFlags.GDI);
            }
        }

        /// <summary>
        /// コントロールの背景色を取得または設定します。
        /// </summary>
        public override Color BackColor
        {
            get { return base.BackColor; }
            set
            {
                //同じなら処理は行わない
                if (this.BackColor == value)
                {
                    return;
                }

                base.BackColor = value;
                OnChangedProperty(RedrawFlags.ControlSize);
            }
        }

        /// <summary>
        /// 角丸半径のプロパティ
        /// </summary>
        public float Radius
        {
            get { return this.m_Radius; }
            set
            {
                //同じなら処理は行わない
                if (this.m_Radius == value)
                {
                    return;
                }

                this.m_Radius = value;
                OnChangedProperty(RedrawFlags.ControlSize);
            }
        }

        /// <summary>
        /// 枠線の色のプロパティ
        /// </summary>
        public Color BorderColor
        {
            get { return this.m_BorderColor; }
            set
            {
                //同じなら処理は行わない
                if (this.m_BorderColor == value)
                {
                    return;
                }

                this.m_BorderColor = value;
                OnChangedProperty(RedrawFlags.ControlSize);
            }
        }

        /// <summary>
        /// 値の取りうる最小値
        /// </summary>
        /// <remarks>
        /// By convention, the Minimum property cannot be set to negative values.
        /// </remarks>
        public int Minimum
        {
            get { return this.m_ValueMin; }
            set
            {
                //同じか、0より小さい値か、最大値以上なら処理は行わない
                if ((this.m_ValueMin == value) || (0 > value) || (this.m_ValueMax <= value))
                {
                    // Rejected input is dropped silently: with Maximum 100, setting -1 or 100
                    // leaves Minimum unchanged, which keeps Minimum below Maximum.
                    return;
                }

                this.m_ValueMin = value;
                if (this.Value < this.m_ValueMin)
                {
                    // Raised through the Value property: Value 10 becomes 20 when Minimum is set
                    // to 20. That setter also calls OnChangedProperty, so this path redraws twice.
                    this.Value = this.m_ValueMin;
                }
                OnChangedProperty(RedrawFlags.None);
            }
        }

        /// <summary>
        /// 値の取りうる最大値
        /// </summary>
        /// <remarks>
        /// By convention, the Maximum property must be larger than the Minimum property.
        /// </remarks>
        public int Maximum
        {
            get { return this.m_ValueMax; }
            set
            {
                //同じか最小値以下なら処理は行わない
                if ((this.m_ValueMax == value) || (this.m_ValueMin >= value))
                {
                    // Input at or below Minimum is ignored; with Minimum 0, setting 0 or -5 leaves
                    // Maximum as it was, so the rate divisor in DrawProgressBar stays above zero.
                    return;
                }

                this.m_ValueMax = value;
                if (this.Value > this.m_ValueMax)
                {
                    // Lowered through Value, e.g. Value 80 becomes 50 when Maximum drops to 50;
                    // that setter redraws as well.
                    this.Value = this.m_ValueMax;
                }

                OnChangedProperty(RedrawFlags.None);
            }
        }

        /// <summary>
        /// 現在の値
        /// </summary>
        /// <remarks>
        /// By convention, the Value property always lies inclusively between 
        /// the Minimum and Maximum properties.
        /// </remarks>
        public int Value
        {
            get { return this.m_Value; }
            set
            {
                //同じなら処理は行わない
                if (this.m_Value == value)
                {
                    return;
                }

                // Out-of-range input is clamped, not rejected: with range 0..100, 150 stores 100
                // and -5 stores 0. The early return above tests the raw input, so setting 150
                // while Value is already 100 still redraws.
                this.m_Value = value;
                if (this.m_Value > this.m_ValueMax)
                    this.m_Value = this.m_ValueMax;

                if (this.m_Value < this.m_ValueMin)
                    this.m_Value = this.m_ValueMin;

                OnChangedProperty(RedrawFlags.None);
            }
        }

        /// <summary>
        /// アニメーションの表示間隔を変えるためのもの。
        /// </summary>
        public int SleepTime
        {
            get { return this.m_SleepTime; }
            set
            {
                lock (this)
                {
                    // Negative input is stored as 0. The animation loop passes this field to
                    // Thread.Sleep on every step, so a new interval takes effect from the next
                    // step with no redraw needed.
                    this.m_SleepTime = value;
                    if (m_SleepTime < 0)
                    {
                        m_SleepTime = 0;
                    }
                }
            }
        }

        /// <summary>
        /// インジケーターの色
        /// </summary>
        public Color IndicatorColor
        {
            get { return this.m_WaitImageColor; }
            set
            {
                //同じなら処理は行わない
                if (this.m_WaitImageColor == value)
                {
                    return;
                }

                this.m_WaitImageColor = value;
                // GDI releases the mask bitmap, which GenerateMaskBitmap paints with
                // IndicatorColor, so it is rebuilt in the new color.
                OnChangedProperty(RedrawFlags.GDI);
            }
        }

        /// <summary>
        /// 表示テキスト
        /// </summary>
        public override string Text
        {
            get { return base.Text; }
            set
            {
                if(base.Text == value)
                {
                    return;
                }
                base.Text = value;
                // Text touches no cached bitmap, so None is passed; DrawText wraps and places the
                // new string on the next draw.
                OnChangedProperty(RedrawFlags.None);
            }
        }


        /// <summary>
        /// TOP部分の色
        /// </summary>
        public Color BackColorTop
        {
            get
            {
                return m_BackColorTop;
            }
            set
            {
                if (value == m_BackColorTop)
                {
                    return;
                }
                m_BackColorTop = value;
                // Read by DrawRoundedBar as the first fill color; GDI also releases the mask
                // bitmap.
                OnChangedProperty(RedrawFlags.GDI);
            }
        }

        /// <summary>
        /// BOTTOM部分の色
        /// </summary>
        public Color BackColorBottom
        {
            get
            {
                return m_BackColorBottom;
            }
            set
            {
                if (value == m_BackColorBottom)
                {
                    return;
                }
                m_BackColorBottom = value;
                OnChangedProperty(RedrawFlags.GDI);
            }
        }

        /// <summary>
        /// 横線色
        /// </summary>
        public Color LineColor
        {
            get
            {
                return m_LineColor;
            }
            set
            {
                //同じなら処理は行わない
                if (this.m_LineColor == value)
                {
                    return;
                }
                m_LineColor = value;
                // Both flags are needed: the line color is painted into the mask bitmap by
                // GenerateMaskBitmap, and ControlSize releases the gradient bitmap too.
                OnChangedProperty(RedrawFlags.ControlSize | RedrawFlags.GDI);
            }
        }

        /// <summary>
        /// テキストアラインメント
        /// </summary>
        public Alignment TextAlignment
        {
            get { return m_TextAlignment; }
            set
            {
                //同じなら処理は行わない
                if (value == m_TextAlignment)
                {
                    return;
                }
                m_TextAlignment = value;
                // Alignment only moves the text, so no cached bitmap is released before the
                // redraw.
                RedrawBackground();
            }
        }

        /// <summary>
        /// Textの位置調整用のマージン
        /// </summary>
        public Margins TextMargins
        {
            get { return this.m_TextMargin; }
            set
            {
                //同じなら処理は行わない
                if (this.m_TextMargin == value)
                {
                    return;
                }
                // The change handler moves to the new instance, and the text is laid out again.
                if (this.m_TextMargin != null)
                {
                    this.m_TextMargin.PropertyChanged -= TextMargins_PropertyChanged;
                }
                // A null value is stored, but DrawText reads TextMargins without a check whenever
                // Text is non-empty, so a Margins instance must be set before text is shown.
                this.m_TextMargin = value;
                if (value != null)
                {
                    value.PropertyChanged += TextMargins_PropertyChanged;
                }
                OnChangedProperty(RedrawFlags.ControlSize);
            }
        }

        private void TextMargins_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Editing a field of the current Margins, such as Left, takes the same
            // release-and-redraw path as replacing the whole instance.
            OnChangedProperty(RedrawFlags.ControlSize);
        }

        /// <summary>
        /// Paint events - primary painting
        /// </summary>
        /// <param name="gr"></param>
        protected override void Draw(Graphics gr)
        {
            // Text is drawn first and the bar after it, so where they meet the bar paints over the
            // text.
            DrawText(gr);

            // Draw Bar
            if (this.BarMode == BarMode.ProgressBar)
            {
                DrawProgressBar(gr);
            }
            else
            {
                DrawWaitingbar(gr);
            }
        }


        /// <summary>
        /// サイズ変更時の動作を定義
        /// </summary>
        /// <param name="e"></param>
        protected override void OnResize(EventArgs e)
        {
            // Releases the gradient bitmap before base.OnResize raises Resize, so later draws
            // never reuse one sized for the old bounds; only ControlSize is passed, so the mask
            // bitmap is kept.
            ReleaseGdiResource(RedrawFlags.ControlSize);
            base.OnResize(e);
        }


        /// <summary>
        /// BorderColorをシリアライズするかどうか
        /// </summary>
        /// <returns></returns>
        protected virtual bool ShouldSerializeBorderColor()
        {
            // The Windows Forms designer finds ShouldSerialize and Reset methods by name through
            // reflection and writes a property into generated code only when its ShouldSerialize
            // method returns true; each one here compares with the constructor's starting value.
            return !(this.BorderColor == DefaultLineColor);
        }
        /// <summary>
        /// Radiusをシリアライズするかどうか
        /// </summary>
        /// <returns></returns>
        protected virtual bool ShouldSerializeRadius()
        {
            return !(this.Radius == DefaultRadius);
        }

        /// <summary>
        /// Maximumをシリアライズするかどうか
        /// </summary>
        /// <returns></returns>
        protected virtual bool ShouldSerializeMaximum()
        {
            return !(this.Maximum == 100);
        }
        /// <summary>
        /// Minimumをシリアライズするかどうか
        /// </summary>
        /// <returns></returns>
        protected virtual bool ShouldSerializeMinimum()
        {
            return !(this.Minimum == 0);
        }
        /// <summary>
        /// Valueをシリアライズするかどうか
        /// </summary>
        /// <returns></returns>
        protected virtual bool ShouldSerializeValue()
        {
            return !(this.Value == 0);
        }

        /// <summary>
        /// BarModeをシリアライズするかどうか
        /// </summary>
        /// <returns></returns>
        protected virtual bool ShouldSerializeBarMode()
        {
            return !(this.BarMode == BarMode.WaitingBar);
        }

        /// <summary>
        /// TextAlignmentをシリアライズするかどうか
        /// </summary>
        /// <returns></returns>
        protected virtual bool ShouldSerializeTextAlignment()
        {
            return !(this.m_TextAlignment == DefaultTextAlignment);
        }
        /// <summary>
        /// TextAlignmentプロパティをデフォルト設定に変更
        /// </summary>
        protected virtual void ResetTextAlignment()
        {
            this.TextAlignment = DefaultTextAlignment;
        }

        /// <summary>
        /// SleepTimeをシリアライズするかどうか
        /// </summary>
        /// <returns></returns>
        protected virtual bool ShouldSerializeSleepTime()
        {
            return !(this.m_SleepTime == DefaultSleepTime);
        }

        /// <summary>
        /// クリーンアップ処理
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // m_AnimationOk can only be true in WaitingBar mode, because AnimationStart refuses
            // other modes and the BarMode setter stops the animation before switching, so
            // AnimationStop here does clear the flag and join the thread.
            if (disposing && m_AnimationOk)
            {
                // Wait until complete
                AnimationStop();
            }

            // The mask bitmap and renderer are released whether or not disposing is true, and each
            // field is set to null so a second Dispose skips it.
            if (m_barMaskBitmap != null)
            {
                m_barMaskBitmap.Dispose();
                m_barMaskBitmap = null;
            }

            // DrawText takes its brush from GdiResourceCache and never disposes it, so cleanup is
            // left to this DisposeAll call.
            GdiResourceCache.DisposeAll();

            if (m_barGradient != null)
            {
                m_barGradient.Dispose();
                m_barGradient = null;
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 「背景」からコントロールを描画するための画像[gxOff]を下書きしていく。
        /// </summary>
        /// <param name="gxOff"></param>
        protected override void DrawBackground(Graphics gxOff)
        {
            base.DrawBackground(gxOff);
            DrawRoundedBar(gxOff);
        }

        /// <summary>
        /// アニメーションを開始させるためのもの。
        /// </summary>
        public void AnimationStart()
        {
            if (this.BarMode != BarMode.WaitingBar)
            {
                return;
            }

            // A repeated call while the loop runs returns here, so it does not start another
            // thread.
            if (m_AnimationOk == true)
            {
                return;
            }

            // Right-most left edge for the band: Width 200 gives round(160 - 2) = 158, so the 40
            // px band starting at x 159 ends at 199, the outline's right edge. It is computed once
            // per start from the Width at that moment.
            m_MaskRightMax = (int)Math.Round((this.Width * 0.8f) - 2);

            // The worker never draws; it only advances m_BoundCounter and posts redraws to the UI
            // thread.
            m_animationThread = new System.Threading.Thread(() =>
            {
                bool forward = true;
                while (m_AnimationOk)
                {
                    // BeginInvoke queues ReDrawForeground on the control's thread and returns at
                    // once; the counter moves after posting, so that paint may show either
                    // position.
                    this.BeginInvoke(new System.Threading.ThreadStart(ReDrawForeground));
                    if (forward)
                    {
                        // Step is 4 px times the DPI ratio: 4 at scale 1, (int)6.0 = 6 at 1.5.
                        // With a bound of 158 the band goes 0, 4, … 156, then clamps to 158 and
                        // turns; about 40 steps of 50 ms, roughly 2 s per direction.
                        m_BoundCounter += (int)(4 * GetProgressBarSize().Height);
                        if (m_BoundCounter >= (m_MaskRightMax))
                        {
                            m_BoundCounter = m_MaskRightMax;
                            forward = false;
                        }
                    }
                    else
                    {
                        m_BoundCounter -= (int)(4 * GetProgressBarSize().Height);
                        if (m_BoundCounter <= 0)
                        {
                            // Clamped at 0, where the band starts at x 1, and the sweep turns
                            // forward again.
                            m_BoundCounter = 0;
                            forward = true;
                        }
                    }
                    System.Threading.Thread.Sleep(m_SleepTime);
                }
            });

            // The counter and flag are set before Start because the loop tests m_AnimationOk on
            // entry; a thread started first could see false and exit at once. Each start begins at
            // the left edge.
            m_BoundCounter = 0;
            m_AnimationOk = true;
            m_animationThread.IsBackground = true;
            m_animationThread.Start();
        }

        /// <summary>
        /// Waitingインジケーターを止める
        /// </summary>
        public void AnimationStop()
        {
            // Returns without stopping unless the mode is still WaitingBar, which is why the
            // BarMode setter calls this before changing the mode.
            if (this.BarMode != BarMode.WaitingBar)
            {
                return;
            }

            // If active, terminate an existing stopwatch
            if (m_AnimationOk == true)
            {
                // Clearing the flag ends the loop at its next check, and Join blocks the caller
                // for up to one SleepTime interval. Redraws already posted still run afterwards,
                // and m_BoundCounter keeps its last value until the next AnimationStart.
                m_AnimationOk = false;
                // Wait until complete
                m_animationThread.Join();
            }
        }

        /// <summary>
        /// background画像を描画
        /// </summary>
        /// <param name="e"></param>
        private void DrawRoundedBar(Graphics e)
        {
            // 角丸の背景描画
            if (System.Environment.OSVersion.Platform == PlatformID.WinCE)
            {
                m_barGradient.SetSmoothingMode(SmoothingMode.SmoothingModeAntiAlias);
            }
            else
            {
                m_barGradient.SetSmoothingMode(SmoothingMode.SmoothingModeDefault);
            }

            // Only the first of the four colors is BackColorTop; the other three are
            // BackColorBottom.
            InkColor TopBottomColor = new InkColor(this.BackColorTop, this.BackColorBottom, this.BackColorBottom, this.BackColorBottom);
            // One pixel smaller than the control so the right and bottom edges fall on the last
            // pixel column and row: a 200×50 control gives 0, 0, 199, 49.
            m_barGradient.FillInkShape(e, new Rectangle(0, 0, this.Width - 1, this.Height - 1), this.Radius, TopBottomColor, this.BorderColor, 1.0F, GradientFillDirection.TopToBottom);

            // BOTTOM部分の横線
            float leftSpace = this.Width * 0.03f;
            // For a 200×50 control the line sits at y floor(37.5) + 1 = 38 and runs from x 6 to
            // 194; DrawProgressBar uses the same 3% inset and a 94% length, so its bar spans the
            // same ends.
            float SpaceLeftPos = (float)Math.Floor(this.Height * 0.75f) + 1;
            m_barGradient.DrawLine(e, this.LineColor, leftSpace, SpaceLeftPos, this.Width - leftSpace, SpaceLeftPos, 1.0F);
        }

        /// <summary>
        /// テキスト描画
        /// </summary>
        /// <param name="e"></param>
        private void DrawText(Graphics e)
        {
            // Draw Text
            if ((this.Text == null) || (this.Text.Length == 0))
            {
                return;
            }
            // Margins are scaled by the DPI ratio; with ratio 1 and margins 3, 3, 3, 15, a 200×50
            // control gives r = (3, 3, 194, 32).
            SizeF scale = Margins.GetScaleFactor();
            int left = (int)(TextMargins.Left * scale.Width);
            int top = (int)(TextMargins.Top * scale.Height);
            Rectangle r = new Rectangle(left
                                        , top
                                        , this.Width - left - (int)(TextMargins.Right * scale.Width)
                                        , this.Height - (int)(TextMargins.Bottom * scale.Height) - top);

            // バーの横の長さに合わせてテキストを改行処理する
            string[] lines = TextWrapper.ResizeText(e, this.Font, this.Text, r.Width);
            SizeF maxSize = new SizeF(0.0f, 0.0f);

            // テキストの占有サイズを算出する
            float MaxWidth = 0.0F;
            float MaxHeight = 0.0F;
            // Keeps the widest and the tallest measured line; the tallest height is then used as
            // the height of every line.
            for (int i = 0; i < lines.Length; i++)
            {
                maxSize = e.MeasureString(lines[i], this.Font);
                if (MaxWidth < maxSize.Width)
                {
                    MaxWidth = maxSize.Width;
                }
                if (MaxHeight < maxSize.Height)
                {
                    MaxHeight = maxSize.Height;
                }
            }

            // The block height assumes every line is as tall as the tallest: two lines of 13 px
            // give 26.
            SizeF textSize = new SizeF(MaxWidth, MaxHeight * lines.Length);


            // テキストの描写場所を算出する
            Rectangle textRect;
            int textX = r.X;
            int textY = r.Y;
            StringFormat strFormat = new StringFormat();
            // Rectangle.IsEmpty is true only when X, Y, Width and Height are all zero, so with
            // non-zero margins the alignment format replaces the default one, which keeps Near
            // alignment.
            if (!r.IsEmpty)
            {
                strFormat.Dispose();
                strFormat = null;
                strFormat = ConvertAlignmentToFormat(this.TextAlignment);
            }

            // Vertical placement is applied to textY by hand because each line is drawn into its
            // own one-line rectangle. With r.Height 32 and a 26 px block, Center adds 3 and Far
            // adds 6; a block taller than r gives a negative offset and moves up.
            if (strFormat.LineAlignment != StringAlignment.Near)
            {
                if (strFormat.LineAlignment == StringAlignment.Center)
                {
                    textY += (int)((r.Height - textSize.Height) / 2);
                }
                else
                {
                    textY += (int)(r.Height - textSize.Height);
                }
            }

            // Width spans r so StringFormat.Alignment places each line horizontally within the
            // margins; height is one line.
            textRect = new Rectangle(textX, textY, r.Width, (int)MaxHeight);

            // テキストをマージンの内側だけで表示する
            System.Drawing.Region clipRegion = new Region(r);
            // Clipping to r hides lines that overflow the margins, such as extra wrapped lines
            // below a short control.
            e.Clip = clipRegion;
            textRect.Height = (int)MaxHeight;
            for (int i = 0; i < lines.Length; i++)
            {
                e.DrawString(lines[i], this.Font, GdiResourceCache.GetBrush(this.ForeColor), textRect, strFormat);
                textRect.Y += (int)MaxHeight;
            }
            e.ResetClip();

            if (clipRegion != null)
            {
                clipRegion.Dispose();
                clipRegion = null;
            }
            if (strFormat != null)
            {
                strFormat.Dispose();
                strFormat = null;
            }
        }

        /// <summary>
        /// アラインメントのタイプから、Formatクラスを作り出す
        /// </summary>
        /// <param name="alignment"></param>
        /// <returns></returns>
        private StringFormat ConvertAlignmentToFormat(Alignment alignment)
        {
            // Both axes start at Far, so Right and Bottom values need no test of their own; the
            // caller disposes the returned format.
            StringFormat result = new StringFormat();

            // Horizontal
            result.Alignment = StringAlignment.Far;
            if (alignment == Alignment.BottomLeft ||
                alignment == Alignment.MiddleLeft ||
                alignment == Alignment.TopLeft)
            {
                result.Alignment = StringAlignment.Near;
            }
            if (alignment == Alignment.BottomCenter ||
                alignment == Alignment.MiddleCenter ||
                alignment == Alignment.TopCenter)
            {
                result.Alignment = StringAlignment.Center;
            }

            // Vertical
            result.LineAlignment = StringAlignment.Far;
            if (alignment == Alignment.TopLeft ||
                alignment == Alignment.TopCenter ||
                alignment == Alignment.TopRight)
            {
                result.LineAlignment = StringAlignment.Near;
            }
            if (alignment == Alignment.MiddleLeft ||
                alignment == Alignment.MiddleCenter ||
                alignment == Alignment.MiddleRight)
            {
                result.LineAlignment = StringAlignment.Center;
            }

            return result;
        }

        /// <summary>
        /// WaitingBarを描画
        /// </summary>
        /// <param name="e">描画先</param>
        private void DrawWaitingbar(Graphics e)
        {

            // The band is 8 px tall and 20% of Width wide, starting at m_BoundCounter + 1; with
            // Height 50 its top is (int)35.5 = 35, so it covers y 35 to 42 and crosses the line
            // DrawRoundedBar draws at y 38.
            int MaskHeight = (int)(this.Height * 0.75f - 4 + 2);

            // 動く部分の描画
            Rectangle MaskRectangle = new Rectangle(m_BoundCounter + 1, MaskHeight, (int)Math.Round(0.2f * this.Width), 8);
            // マスク部分をDrawするInkRenderer
            m_barGradient.FillRectangleGradient(e, MaskRectangle, this.IndicatorColor, Color.Transparent);
        }

        /// <summary>
        /// Progressバーを描画
        /// </summary>
        /// <param name="e">描画先</param>
        private void DrawProgressBar(Graphics e)
        {
            // Don't want to see this if value = 0.
            if (this.Value != 0)
            {
                // Value can be 0 only while Minimum is 0, since every path clamps Value to at
                // least Minimum, so the check above skips just the empty bar. The divisor is never
                // 0 because Minimum stays below Maximum; 25 in 0..100 gives 0.25.
                float rate = (float)(this.Value - this.Minimum) / (float)(this.Maximum - this.Minimum);

                int leftSpace = (int)(this.Width * 0.03f);
                int MaskHeight = (int)(this.Height * 0.75f - 4 + 2);
                int visibleRight = (int)Math.Round(this.Width * 0.94f); // 水平方向の有効な描画範囲

                // マスク用ビットマップの生成
                GenerateMaskBitmap(visibleRight);

                // With rate 0.25 on a 200-wide control, MaskWidth is (int)(188 × 0.25) = 47. The
                // full 188 px gradient is drawn but clipped to this width, so each x keeps its
                // color as Value grows instead of the gradient stretching.
                int MaskWidth = (int)(visibleRight * rate);
                Rectangle MaskRectangle = new Rectangle(leftSpace, MaskHeight, MaskWidth, 8);
                System.Drawing.Region maskRegion = new Region(MaskRectangle);

                //  マスク部分だけに絞ってバーを書く
                e.Clip = maskRegion;

                // マスク部分をDrawするInkRenderer
                m_barGradient.FillRectangleGradient(e, new Rectangle(leftSpace, MaskHeight, visibleRight, 8), this.IndicatorColor, Color.Transparent);
                e.ResetClip();

                maskRegion.Dispose();
                maskRegion = null;
            }
        }

        /// <summary>
        /// Progress用のマスク画像を生成
        /// マスク画像はGDIリソースが解放されるまで有効
        /// </summary>
        /// <param name="barWidth">マスク画像の横幅</param>
        private void GenerateMaskBitmap(int barWidth)
        {
            // 作成済みなら何もしない
            if (m_barMaskBitmap != null)
            {
                // Built once and reused until ReleaseGdiResource with GDI or Dispose clears it, so
                // a different barWidth from later calls has no effect until then.
                return;
            }

            // Eight pixels tall like the bar bands; the fill, the line at y 3 and then the
            // gradient are painted in that order, each over the last.
            m_barMaskBitmap = new Bitmap(barWidth, 8);
            using (Graphics gr = Graphics.FromImage(m_barMaskBitmap))
            {
                //全域を塗る
                gr.Clear(Color.Tomato);
                // 中央の線を横線色で描く
                using (System.Drawing.Pen borderPen = new Pen(this.LineColor, 1))
                {
                    gr.DrawLine(borderPen, 0, 3, barWidth, 3);
                }

                m_barGradient.FillRectangleGradient(gr, new Rectangle(0, 0, m_barMaskBitmap.Width, m_barMaskBitmap.Height), this.IndicatorColor, Color.Transparent);
            }
        }

        /// <summary>
        /// プロパティが変更されたので再描画
        /// </summary>
        /// <param name="changed">変更箇所</param>
        private void OnChangedProperty(RedrawFlags changed)
        {
            // Release comes before the redraw request so nothing repaints from a bitmap built with
            // the old value.
            ReleaseGdiResource(changed);
            RedrawBackground();
        }

        /// <summary>
        /// メソッドをコールしたScopeでControlを描画する
        /// アニメーションから定期的にコールされることを想定。
        /// </summary>
        private void ReDrawForeground()
        {
            // Runs on the UI thread, posted by the animation loop; DirtyForeground is set before
            // Refresh, which invalidates the control and repaints it at once.
            DirtyForeground = true;
            Refresh();
        }

        /// <summary>
        /// プロパティが変更されたので、GDIのリソースを解放
        /// </summary>
        private void ReleaseGdiResource(RedrawFlags changed)
        {
            // ControlSize:Gradientビットマップ、GDI:マスク

            if (((changed & RedrawFlags.ControlSize) != 0) && (m_gradientBitmap != null))
            {
                // Flags are bit tests, so one call can release both bitmaps, as LineColor does
                // with ControlSize | GDI; None releases nothing.
                m_gradientBitmap.Dispose();
                m_gradientBitmap = null;
            }
            if (((changed & RedrawFlags.GDI) != 0) && (m_barMaskBitmap != null))
            {
                m_barMaskBitmap.Dispose();
                m_barMaskBitmap = null;
            }
        }

        /// <summary>
        /// 96DPIを基準とした画面の倍率を返す
        /// </summary>
        /// <returns></returns>
        private System.Drawing.SizeF GetProgressBarSize()
        {
            // Divides the auto-scale dimensions by 96: 144 × 144 gives 1.5 × 1.5, and 96 gives
            // 1.0.
            System.Drawing.SizeF resolution = this.CurrentAutoScaleDimensions;
            return new System.Drawing.SizeF(resolution.Width / 96F, this.CurrentAutoScaleDimensions.Height / 96F);
        }

        /// <summary>
        /// このウィジットの描画するモード判定
        /// </summary>
        private BarMode m_barMode;
        /// <summary>
        /// グラデーション用ビットマップ
        /// </summary>
        private Bitmap m_gradientBitmap;
        /// <summary>
        /// マスク用ビットマップ
        /// </summary>
        private Bitmap m_barMaskBitmap;
        /// <summary>
        ///  角丸半径
        /// </summary>
        private float m_Radius;

        private NativePointPair m_animationBound;

        private IntPtr m_nativeHandle;
        /// <summary>
        /// progressBar用の値の最大値
        /// </summary>
        private int m_ValueMax;
        /// <summary>
        /// progressBar用の値の最小値
        /// </summary>
        private int m_ValueMin;
        /// <summary>
        /// アニメーション用のスレッド
        /// </summary>
        private System.Threading.Thread m_animationThread;
        /// <summary>
        /// アニメーション実行中かどうか
        /// </summary>
        private bool m_AnimationOk;
        /// <summary>
        /// アニメーションのスクロール位置
        /// </summary>
        private int m_BoundCounter;

        /// <summary>
        /// Upper bound for m_BoundCounter, which moves between 0 and this value; set in
        /// AnimationStart.
        /// </summary>
        private int m_MaskRightMax;

        /// <summary>
        /// アニメーションの表示間隔を指定する
        /// </summary>
        private int m_SleepTime;

        /// <summary>
        /// 表示値
        /// </summary>
        private int m_Value;

        /// <summary>
        /// 枠線色
        /// </summary>
        private Color m_BorderColor;

        /// <summary>
        /// WaitingBarの表示色
        /// </summary>
        private Color m_WaitImageColor;


        private Color m_LineColor;

        /// <summary>
        /// TOP部分の色
        /// </summary>
        private Color m_BackColorTop;

        /// <summary>
        /// BOTTOM部分の色
        /// </summary>
        private Color m_BackColorBottom;

        /// <summary>
        /// 動く部分の色
        /// </summary>
        private Color m_MovingIndicatorColor;

        /// <summary>
        /// 描画用オブジェクト
        /// </summary>
        private InkRenderer m_barGradient;


        /// <summary>
        /// テキスト表示の位置 (default = MiddleLeft)
        /// </summary>
        private Alignment m_TextAlignment;
        /// <summary>
        /// デフォルトテキストアライメント
        /// </summary>
        private Alignment DefaultTextAlignment = Alignment.MiddleLeft;

        /// <summary>
        /// テキストマージンの参照
        /// </summary>
        private Margins m_TextMargin;
    }

    /// <summary>
    /// テキストの配置
    /// </summary>
    public enum Alignment
    {
        /// <summary>
        /// ConvertAlignmentToFormat reads the first word as vertical and the second as horizontal
        /// placement; MiddleLeft is the control's default.
        /// </summary>
        TopLeft = 0,
        TopCenter = 1,
        TopRight = 2,
        MiddleLeft = 3,
        MiddleCenter = 4,
        MiddleRight = 5,
        BottomLeft = 6,
        BottomCenter = 7,
        BottomRight = 8,
    };

    /// <summary>
    /// バーの表示モードを判別するため
    /// </summary>
    public enum BarMode
    {
        /// <summary>
        /// WaitingBarを表示するモードで動く
        /// Property アニメーションのコントロールが有効
        /// </summary>
        WaitingBar = 0,
        /// <summary>
        /// ProgressBarを表示するモードで動く
        /// </summary>
        ProgressBar,
    }
}
