namespace Constants
{
    internal sealed partial class ColorizedToolStripRenderer : System.Windows.Forms.ToolStripProfessionalRenderer
    {
        private static int sizeValue1;
        private static int sizeValue2;
        private static int gripOffset;
        private static int gripStep;
        private static int gripLines;
        private static int checkInset;
        private static int marginInset;
        private static int separatorInset;
        private static float generalCut;
        private static float contextMenuCut;
        private static float checkCut;
        private static float tickThickness;
        private static System.Drawing.Drawing2D.Blend statusStripBlend;
        private static System.Drawing.Color paletteColor01;
        private static System.Drawing.Color paletteColor02;
        private static System.Drawing.Color paletteColor03;
        private static System.Drawing.Color paletteColor04;
        private static System.Drawing.Color paletteColor05;
        private static System.Drawing.Color paletteColor06;
        private static System.Drawing.Color paletteColor07;
        private static System.Drawing.Color paletteColor08;
        private static System.Drawing.Color paletteColor09;
        private static System.Drawing.Color paletteColor10;
        private static System.Drawing.Color paletteColor11;
        private static System.Drawing.Color paletteColor12;
        private static System.Drawing.Color paletteColor13;
        private static System.Drawing.Color paletteColor14;
        private static System.Drawing.Color paletteColor15;
        private static System.Drawing.Color paletteColor16;
        private static System.Drawing.Color paletteColor17;
        private static System.Drawing.Color paletteColor18;
        private static System.Drawing.Color paletteColor19;
        private static System.Drawing.Color paletteColor20;
        private static System.Drawing.Color paletteColor21;
        private static System.Drawing.Color paletteColor22;
        private static System.Drawing.Color paletteColor23;
        private static System.Drawing.Color paletteColor24;
        private static System.Drawing.Color paletteColor25;
        private static System.Drawing.Color paletteColor26;
        private static System.Drawing.Color paletteColor27;
        private static System.Drawing.Color paletteColor28;
        private static System.Drawing.Color paletteColor29;
        private static System.Drawing.Color paletteColor30;
        private static System.Drawing.Color paletteColor31;
        private static System.Drawing.Color paletteColor32;
        private static System.Drawing.Color paletteColor33;
        private static System.Drawing.Color paletteColor34;
        private static System.Drawing.Color paletteColor35;
        private static System.Drawing.Color paletteColor36;
        private static System.Drawing.Color paletteColor37;
        private static System.Drawing.Color disabledTextColor;
        private static System.Drawing.Color menuTextColor;
        private static System.Drawing.Color statusTextColor;
        private static System.Drawing.Color highlightTextColor;
        private static System.Drawing.Color arrowDisabledColor;
        private static System.Drawing.Color arrowLightColor;
        private static System.Drawing.Color arrowDarkColor;
        private static System.Drawing.Color separatorDarkColor;
        private static System.Drawing.Color separatorLightColor;
        private static System.Drawing.Color contextMenuBackColor;
        private static System.Drawing.Color checkBorderColor;
        private static System.Drawing.Color checkTickColor;
        private static System.Drawing.Color gripDarkColor;
        private static System.Drawing.Color gripLightColor;
        private static ColorSet contextItemColors;
        private static ColorSet disabledItemColors;
        private static ColorSet menuItemColors;
        private static ColorSet itemColors1;
        private static ColorSet itemColors2;
        private static ColorSet itemColors3;

        public ColorizedToolStripRenderer()
            : base(new CustomColorTable())
        {
            RoundedEdges = ResourceLoader.GetInt32(224732) != 0;
        }

        protected override void OnRenderArrow(System.Windows.Forms.ToolStripArrowRenderEventArgs e)
        {
            if (e.ArrowRectangle.Width > ResourceLoader.GetInt32(223300) && e.ArrowRectangle.Height > ResourceLoader.GetInt32(223304))
            {
                System.Drawing.Drawing2D.GraphicsPath arrowPath = CreateArrowPath(e.Item, e.ArrowRectangle, e.Direction);
                try
                {
                    System.Drawing.RectangleF arrowBounds = arrowPath.GetBounds();
                    arrowBounds.Inflate(ResourceLoader.GetSingle(223308), ResourceLoader.GetSingle(223312));
                    System.Drawing.Color arrowColor = (e.Item.Enabled ? arrowLightColor : arrowDisabledColor);
                    System.Drawing.Color arrowDiplayedColor = (e.Item.Enabled ? arrowDarkColor : arrowDisabledColor);
                    float gradientAngle = ResourceLoader.GetSingle(223316);
                    switch (e.Direction)
                    {
                        case System.Windows.Forms.ArrowDirection.Left:
                            gradientAngle = ResourceLoader.GetSingle(223328);
                            break;
                        case System.Windows.Forms.ArrowDirection.Up:
                            gradientAngle = ResourceLoader.GetSingle(223336);
                            break;
                        default:
                            int directionOffset = (int)e.Direction - ResourceLoader.GetInt32(223320);
                            if (directionOffset == 0)
                            {
                                gradientAngle = ResourceLoader.GetSingle(223324);
                            }
                            else if (directionOffset == 1)
                            {
                                gradientAngle = ResourceLoader.GetSingle(223332);
                            }

                            break;
                    }

                    System.Drawing.Drawing2D.LinearGradientBrush arrowBrush = new System.Drawing.Drawing2D.LinearGradientBrush(arrowBounds, arrowColor, arrowDiplayedColor, gradientAngle);
                    try
                    {
                        e.Graphics.FillPath(arrowBrush, arrowPath);
                    }
                    finally
                    {
                        if (arrowBrush != null)
                        {
                            arrowBrush.Dispose();
                        }
                    }
                }
                finally
                {
                    if (arrowPath != null)
                    {
                        arrowPath.Dispose();
                    }
                }
            }
        }

        protected override void OnRenderButtonBackground(System.Windows.Forms.ToolStripItemRenderEventArgs e)
        {
            System.Windows.Forms.ToolStripButton button = (System.Windows.Forms.ToolStripButton)e.Item;
            if (button.Selected || button.Pressed || button.Checked)
            {
                RenderToolButtonBackground(e.Graphics, button, e.ToolStrip);
            }
        }

        protected override void OnRenderDropDownButtonBackground(System.Windows.Forms.ToolStripItemRenderEventArgs e)
        {
            if (e.Item.Selected || e.Item.Pressed)
            {
                RenderToolButtonBackground(e.Graphics, e.Item, e.ToolStrip);
            }
        }

        protected override void OnRenderItemCheck(System.Windows.Forms.ToolStripItemImageRenderEventArgs e)
        {
            System.Drawing.Rectangle imageRectangle = e.ImageRectangle;
            imageRectangle.Inflate(ResourceLoader.GetInt32(223340), ResourceLoader.GetInt32(223344));
            if (imageRectangle.Top > checkInset)
            {
                int amountToShrink = imageRectangle.Top - checkInset;
                imageRectangle.Y = imageRectangle.Y - amountToShrink;
                imageRectangle.Height = imageRectangle.Height + amountToShrink;
            }

            int currentHeight = imageRectangle.Height;
            System.Drawing.Rectangle bounds = e.Item.Bounds;
            if (currentHeight <= bounds.Height - checkInset * ResourceLoader.GetInt32(223348))
            {
                int amountToShift = bounds.Height - checkInset * ResourceLoader.GetInt32(223352) - imageRectangle.Height;
                imageRectangle.Height = imageRectangle.Height + amountToShift;
            }

            using (new SmoothingModeScope(e.Graphics))
            {
                System.Drawing.Drawing2D.GraphicsPath borderPath = CreateBorderPath(imageRectangle, checkCut);
                try
                {
                    System.Drawing.SolidBrush backBrush = new System.Drawing.SolidBrush(ColorTable.CheckBackground);
                    try
                    {
                        e.Graphics.FillPath(backBrush, borderPath);
                    }
                    finally
                    {
                        if (backBrush != null)
                        {
                            backBrush.Dispose();
                        }
                    }

                    System.Drawing.Pen borderPen = new System.Drawing.Pen(checkBorderColor);
                    try
                    {
                        e.Graphics.DrawPath(borderPen, borderPath);
                    }
                    finally
                    {
                        if (borderPen != null)
                        {
                            borderPen.Dispose();
                        }
                    }

                    if (e.Image != null)
                    {
                        System.Windows.Forms.CheckState checkState = ((System.Windows.Forms.CheckState)ResourceLoader.GetInt32(223356));
                        if (e.Item is System.Windows.Forms.ToolStripMenuItem)
                        {
                            System.Windows.Forms.ToolStripMenuItem menuItem = (System.Windows.Forms.ToolStripMenuItem)e.Item;
                            checkState = menuItem.CheckState;
                        }

                        switch ((int)checkState - ResourceLoader.GetInt32(223360))
                        {
                            case 0:
                            {
                                System.Drawing.Drawing2D.GraphicsPath tickPath = CreateTickPath(imageRectangle);
                                try
                                {
                                    System.Drawing.Pen tickPen = new System.Drawing.Pen(checkTickColor, tickThickness);
                                    try
                                    {
                                        e.Graphics.DrawPath(tickPen, tickPath);
                                    }
                                    finally
                                    {
                                        if (tickPen != null)
                                        {
                                            tickPen.Dispose();
                                        }
                                    }
                                }
                                finally
                                {
                                    if (tickPath != null)
                                    {
                                        tickPath.Dispose();
                                    }
                                }

                                break;
                            }

                            case 1:
                            {
                                System.Drawing.Drawing2D.GraphicsPath indeterminatePath = CreateIndeterminatePath(imageRectangle);
                                try
                                {
                                    System.Drawing.SolidBrush tickBrush = new System.Drawing.SolidBrush(checkTickColor);
                                    try
                                    {
                                        e.Graphics.FillPath(tickBrush, indeterminatePath);
                                    }
                                    finally
                                    {
                                        if (tickBrush != null)
                                        {
                                            tickBrush.Dispose();
                                        }
                                    }
                                }
                                finally
                                {
                                    if (indeterminatePath != null)
                                    {
                                        indeterminatePath.Dispose();
                                    }
                                }

                                break;
                            }
                        }
                    }
                }
                finally
                {
                    if (borderPath != null)
                    {
                        borderPath.Dispose();
                    }
                }
            }
        }

        protected override void OnRenderItemText(System.Windows.Forms.ToolStripItemTextRenderEventArgs e)
        {
            if (e.ToolStrip is System.Windows.Forms.MenuStrip || e.ToolStrip != null || e.ToolStrip is System.Windows.Forms.ContextMenuStrip || e.ToolStrip is System.Windows.Forms.ToolStripDropDownMenu)
            {
                if (!e.Item.Enabled)
                {
                    e.TextColor = disabledTextColor;
                }
                else if (e.ToolStrip is System.Windows.Forms.MenuStrip && !e.Item.Pressed && !e.Item.Selected)
                {
                    e.TextColor = menuTextColor;
                }
                else if (e.ToolStrip is System.Windows.Forms.StatusStrip && !e.Item.Pressed && !e.Item.Selected)
                {
                    e.TextColor = statusTextColor;
                }
                else
                {
                    e.TextColor = highlightTextColor;
                }

                using (new TextHintScope(e.Graphics))
                {
                    base.OnRenderItemText(e);
                }
            }
            else
            {
                base.OnRenderItemText(e);
            }
        }

        protected override void OnRenderItemImage(System.Windows.Forms.ToolStripItemImageRenderEventArgs e)
        {
            if (e.ToolStrip is System.Windows.Forms.ContextMenuStrip || e.ToolStrip is System.Windows.Forms.ToolStripDropDownMenu)
            {
                if (e.Image != null)
                {
                    if (e.Item.Enabled)
                    {
                        e.Graphics.DrawImage(e.Image, e.ImageRectangle);
                    }
                    else
                    {
                        System.Windows.Forms.ControlPaint.DrawImageDisabled(e.Graphics, e.Image, e.ImageRectangle.X, e.ImageRectangle.Y, System.Drawing.Color.Transparent);
                    }
                }
            }
            else
            {
                base.OnRenderItemImage(e);
            }
        }

        protected override void OnRenderMenuItemBackground(System.Windows.Forms.ToolStripItemRenderEventArgs e)
        {
            if (e.ToolStrip is System.Windows.Forms.MenuStrip || e.ToolStrip is System.Windows.Forms.ContextMenuStrip || e.ToolStrip is System.Windows.Forms.ToolStripDropDownMenu)
            {
                if (e.Item.Pressed && e.ToolStrip is System.Windows.Forms.MenuStrip)
                {
                    DrawPressedMenuHeader(e.Graphics, e.Item);
                }
                else if (e.Item.Selected)
                {
                    if (e.Item.Enabled)
                    {
                        if (e.ToolStrip is System.Windows.Forms.MenuStrip)
                        {
                            DrawGradientItem(e.Graphics, e.Item, menuItemColors);
                        }
                        else
                        {
                            DrawGradientContextItem(e.Graphics, e.Item, contextItemColors);
                        }
                    }
                    else
                    {
                        System.Drawing.Point mousePosition = e.ToolStrip.PointToClient(System.Windows.Forms.Control.MousePosition);
                        System.Drawing.Rectangle bounds = e.Item.Bounds;
                        if (!bounds.Contains(mousePosition))
                        {
                            if (e.ToolStrip is System.Windows.Forms.MenuStrip)
                            {
                                DrawGradientItem(e.Graphics, e.Item, disabledItemColors);
                            }
                            else
                            {
                                DrawGradientContextItem(e.Graphics, e.Item, disabledItemColors);
                            }
                        }
                    }
                }
            }
            else
            {
                base.OnRenderMenuItemBackground(e);
            }
        }

        protected override void OnRenderSplitButtonBackground(System.Windows.Forms.ToolStripItemRenderEventArgs e)
        {
            if (e.Item.Selected || e.Item.Pressed)
            {
                System.Windows.Forms.ToolStripSplitButton sbt = (System.Windows.Forms.ToolStripSplitButton)e.Item;
                RenderToolButtonBackground(e.Graphics, sbt, e.ToolStrip);
                System.Drawing.Rectangle ddbRect = sbt.DropDownButtonBounds;
                DrawArrow(new System.Windows.Forms.ToolStripArrowRenderEventArgs(e.Graphics, sbt, ddbRect, System.Drawing.SystemColors.ControlText, (System.Windows.Forms.ArrowDirection)ResourceLoader.GetInt32(223364)));
            }
            else
            {
                base.OnRenderSplitButtonBackground(e);
            }
        }

        protected override void OnRenderStatusStripSizingGrip(System.Windows.Forms.ToolStripRenderEventArgs e)
        {
            using (System.Drawing.SolidBrush darkBrush = new System.Drawing.SolidBrush(gripDarkColor))
            {
                using (System.Drawing.SolidBrush lightBrush = new System.Drawing.SolidBrush(gripLightColor))
                {
                    bool isRtl = (int)e.ToolStrip.RightToLeft == ResourceLoader.GetInt32(223368);
                    int y = e.AffectedBounds.Bottom - gripOffset * ResourceLoader.GetInt32(223372) + ResourceLoader.GetInt32(223376);
                    for (int lines = gripLines; lines >= ResourceLoader.GetInt32(223404); lines -= ResourceLoader.GetInt32(223400))
                    {
                        int x = (isRtl ? (e.AffectedBounds.Left + ResourceLoader.GetInt32(223388)) : (e.AffectedBounds.Right - gripOffset * ResourceLoader.GetInt32(223380) + ResourceLoader.GetInt32(223384)));
                        for (int i = ResourceLoader.GetInt32(223392); i < lines; i += ResourceLoader.GetInt32(223396))
                        {
                            DrawGripGlyph(e.Graphics, x, y, darkBrush, lightBrush);
                            x -= (isRtl ? -gripStep : gripStep);
                        }

                        y -= gripStep;
                    }
                }
            }
        }

        protected override void OnRenderToolStripContentPanelBackground(System.Windows.Forms.ToolStripContentPanelRenderEventArgs e)
        {
            base.OnRenderToolStripContentPanelBackground(e);
            if (e.ToolStripContentPanel.Width > ResourceLoader.GetInt32(223408) && e.ToolStripContentPanel.Height > ResourceLoader.GetInt32(223412))
            {
                using (System.Drawing.Drawing2D.LinearGradientBrush backBrush = new System.Drawing.Drawing2D.LinearGradientBrush(e.ToolStripContentPanel.ClientRectangle, ColorTable.ToolStripContentPanelGradientBegin, ColorTable.ToolStripContentPanelGradientEnd, ResourceLoader.GetSingle(223416)))
                {
                    e.Graphics.FillRectangle(backBrush, e.ToolStripContentPanel.ClientRectangle);
                }
            }
        }

        protected override void OnRenderSeparator(System.Windows.Forms.ToolStripSeparatorRenderEventArgs e)
        {
            if (e.ToolStrip is System.Windows.Forms.ContextMenuStrip || e.ToolStrip is System.Windows.Forms.ToolStripDropDownMenu)
            {
                using (System.Drawing.Pen darkPen = new System.Drawing.Pen(separatorDarkColor))
                {
                    using (System.Drawing.Pen lightPen = new System.Drawing.Pen(separatorLightColor))
                    {
                        DrawSeparator(e.Graphics, e.Vertical, e.Item.Bounds, darkPen, lightPen, separatorInset, ((int)e.ToolStrip.RightToLeft == ResourceLoader.GetInt32(223420)));
                    }
                }
            }
            else if (e.ToolStrip is System.Windows.Forms.StatusStrip)
            {
                using (System.Drawing.Pen darkPen = new System.Drawing.Pen(ColorTable.SeparatorDark))
                {
                    using (System.Drawing.Pen lightPen = new System.Drawing.Pen(ColorTable.SeparatorLight))
                    {
                        DrawSeparator(e.Graphics, e.Vertical, e.Item.Bounds, darkPen, lightPen, ResourceLoader.GetInt32(223424), ResourceLoader.GetInt32(223428) != 0);
                    }
                }
            }
            else
            {
                base.OnRenderSeparator(e);
            }
        }

        protected override void OnRenderToolStripBackground(System.Windows.Forms.ToolStripRenderEventArgs e)
        {
            System.Windows.Forms.ToolStrip stripControl = e.ToolStrip;
            if (stripControl is System.Windows.Forms.ContextMenuStrip || stripControl is System.Windows.Forms.ToolStripDropDownMenu)
            {
                using (System.Drawing.Drawing2D.GraphicsPath borderPath = CreateBorderPath(e.AffectedBounds, contextMenuCut))
                {
                    using (System.Drawing.Drawing2D.GraphicsPath clipPath = CreateClipBorderPath(e.AffectedBounds, contextMenuCut))
                    {
                        using (new ClipScope(e.Graphics, clipPath))
                        {
                            using (System.Drawing.SolidBrush backBrush = new System.Drawing.SolidBrush(contextMenuBackColor))
                            {
                                e.Graphics.FillPath(backBrush, borderPath);
                            }
                        }
                    }
                }
            }
            else if (stripControl is System.Windows.Forms.StatusStrip)
            {
                System.Drawing.RectangleF backRectangle = new System.Drawing.RectangleF(ResourceLoader.GetSingle(223432), ResourceLoader.GetSingle(223436), e.ToolStrip.Width, e.ToolStrip.Height - ResourceLoader.GetInt32(223440));
                if (backRectangle.Width > ResourceLoader.GetSingle(223444) && backRectangle.Height > ResourceLoader.GetSingle(223448))
                {
                    using (System.Drawing.Drawing2D.LinearGradientBrush backBrush = new System.Drawing.Drawing2D.LinearGradientBrush(backRectangle, ColorTable.StatusStripGradientBegin, ColorTable.StatusStripGradientEnd, ResourceLoader.GetSingle(223452)))
                    {
                        backBrush.Blend = statusStripBlend;
                        e.Graphics.FillRectangle(backBrush, backRectangle);
                    }
                }
            }
            else
            {
                base.OnRenderToolStripBackground(e);
            }
        }

        protected override void OnRenderImageMargin(System.Windows.Forms.ToolStripRenderEventArgs e)
        {
            System.Windows.Forms.ToolStrip stripControl = e.ToolStrip;
            if (stripControl is System.Windows.Forms.ContextMenuStrip || stripControl is System.Windows.Forms.ToolStripDropDownMenu)
            {
                System.Drawing.Rectangle bounds = e.AffectedBounds;
                bool isRtl = (int)stripControl.RightToLeft == ResourceLoader.GetInt32(223456);
                bounds.Y = bounds.Y + marginInset;
                bounds.Height = bounds.Height - marginInset * ResourceLoader.GetInt32(223460);
                if (!isRtl)
                {
                    bounds.X = bounds.X + marginInset;
                }
                else
                {
                    bounds.X = bounds.X + marginInset / ResourceLoader.GetInt32(223464);
                }

                using (System.Drawing.SolidBrush marginBrush = new System.Drawing.SolidBrush(ColorTable.ImageMarginGradientBegin))
                {
                    e.Graphics.FillRectangle(marginBrush, bounds);
                }

                using (System.Drawing.Pen darkPen = new System.Drawing.Pen(separatorDarkColor))
                {
                    using (System.Drawing.Pen lightPen = new System.Drawing.Pen(separatorLightColor))
                    {
                        if (!isRtl)
                        {
                            e.Graphics.DrawLine(darkPen, bounds.Right, bounds.Top, bounds.Right, bounds.Bottom);
                            e.Graphics.DrawLine(lightPen, bounds.Right - ResourceLoader.GetInt32(223468), bounds.Top, bounds.Right - ResourceLoader.GetInt32(223472), bounds.Bottom);
                        }
                        else
                        {
                            e.Graphics.DrawLine(darkPen, bounds.Left - ResourceLoader.GetInt32(223476), bounds.Top, bounds.Left - ResourceLoader.GetInt32(223480), bounds.Bottom);
                            e.Graphics.DrawLine(lightPen, bounds.Left, bounds.Top, bounds.Left, bounds.Bottom);
                        }
                    }
                }
            }
            else
            {
                base.OnRenderImageMargin(e);
            }
        }

        protected override void OnRenderToolStripBorder(System.Windows.Forms.ToolStripRenderEventArgs e)
        {
            System.Windows.Forms.ToolStrip stripControl = e.ToolStrip;
            if (stripControl is System.Windows.Forms.ContextMenuStrip || stripControl is System.Windows.Forms.ToolStripDropDownMenu)
            {
                System.Drawing.Rectangle bounds = e.ConnectedArea;
                if (!bounds.IsEmpty)
                {
                    using (System.Drawing.SolidBrush connectedBrush = new System.Drawing.SolidBrush(contextMenuBackColor))
                    {
                        e.Graphics.FillRectangle(connectedBrush, e.ConnectedArea);
                    }
                }

                using (System.Drawing.Drawing2D.GraphicsPath borderPath = CreateBorderPath(e.AffectedBounds, e.ConnectedArea, contextMenuCut))
                {
                    using (System.Drawing.Drawing2D.GraphicsPath insidePath = CreateInsideBorderPath(e.AffectedBounds, e.ConnectedArea, contextMenuCut))
                    {
                        using (System.Drawing.Drawing2D.GraphicsPath clipPath = CreateClipBorderPath(e.AffectedBounds, e.ConnectedArea, contextMenuCut))
                        {
                            using (System.Drawing.Pen borderPen = new System.Drawing.Pen(ColorTable.MenuBorder))
                            {
                                using (System.Drawing.Pen insidePen = new System.Drawing.Pen(separatorDarkColor))
                                {
                                    using (new ClipScope(e.Graphics, clipPath))
                                    {
                                        using (new SmoothingModeScope(e.Graphics))
                                        {
                                            e.Graphics.DrawPath(insidePen, insidePath);
                                            e.Graphics.DrawPath(borderPen, borderPath);
                                        }

                                        e.Graphics.DrawLine(borderPen, e.AffectedBounds.Right, e.AffectedBounds.Bottom, e.AffectedBounds.Right - ResourceLoader.GetInt32(223484), e.AffectedBounds.Bottom - ResourceLoader.GetInt32(223488));
                                    }
                                }
                            }
                        }
                    }
                }
            }
            else if (stripControl is System.Windows.Forms.StatusStrip)
            {
                using (System.Drawing.Pen tintPen = new System.Drawing.Pen(CustomColorTable.StatusStripTint))
                {
                    using (System.Drawing.Pen shadePen = new System.Drawing.Pen(CustomColorTable.StatusStripShade))
                    {
                        e.Graphics.DrawLine(tintPen, ResourceLoader.GetInt32(223492), ResourceLoader.GetInt32(223496), e.ToolStrip.Width, ResourceLoader.GetInt32(223500));
                        e.Graphics.DrawLine(shadePen, ResourceLoader.GetInt32(223504), ResourceLoader.GetInt32(223508), e.ToolStrip.Width, ResourceLoader.GetInt32(223512));
                    }
                }
            }
            else
            {
                base.OnRenderToolStripBorder(e);
            }
        }

        private sealed class ColorSet
        {
            public System.Drawing.Color normalBorder;
            public System.Drawing.Color normalFill;
            public System.Drawing.Color hoverBorder;
            public System.Drawing.Color hoverFill;
            public System.Drawing.Color pressedBorder;
            public System.Drawing.Color pressedFill;
            public System.Drawing.Color checkedBorder;
            public System.Drawing.Color checkedFill;
            public System.Drawing.Color disabledBorder;
            public System.Drawing.Color disabledFill;

            public ColorSet(System.Drawing.Color normalBorder, System.Drawing.Color normalFill, System.Drawing.Color hoverBorder, System.Drawing.Color hoverFill, System.Drawing.Color pressedBorder, System.Drawing.Color pressedFill, System.Drawing.Color checkedBorder, System.Drawing.Color checkedFill, System.Drawing.Color disabledBorder, System.Drawing.Color disabledFill)
            {
                this.normalBorder = normalBorder;
                this.normalFill = normalFill;
                this.hoverBorder = hoverBorder;
                this.hoverFill = hoverFill;
                this.pressedBorder = pressedBorder;
                this.pressedFill = pressedFill;
                this.checkedBorder = checkedBorder;
                this.checkedFill = checkedFill;
                this.disabledBorder = disabledBorder;
                this.disabledFill = disabledFill;
            }
        }

        private sealed class SmoothingModeScope : System.IDisposable
        {
            private System.Drawing.Graphics graphics;
            private System.Drawing.Drawing2D.SmoothingMode previousMode;

            public SmoothingModeScope(System.Drawing.Graphics graphics)
            {
                this.graphics = graphics;
                previousMode = this.graphics.SmoothingMode;
                this.graphics.SmoothingMode = (System.Drawing.Drawing2D.SmoothingMode)ResourceLoader.GetInt32(224736);
            }

            public void Dispose()
            {
                graphics.SmoothingMode = previousMode;
            }
        }

        private sealed class TextHintScope : System.IDisposable
        {
            private System.Drawing.Graphics graphics;
            private System.Drawing.Text.TextRenderingHint previousHint;

            public TextHintScope(System.Drawing.Graphics graphics)
            {
                this.graphics = graphics;
                previousHint = this.graphics.TextRenderingHint;
                this.graphics.TextRenderingHint = (System.Drawing.Text.TextRenderingHint)ResourceLoader.GetInt32(224740);
            }

            public void Dispose()
            {
                graphics.TextRenderingHint = previousHint;
            }
        }

        private sealed class ClipScope : System.IDisposable
        {
            private System.Drawing.Graphics graphics;
            private System.Drawing.Region previousClip;

            public ClipScope(System.Drawing.Graphics graphics, System.Drawing.Drawing2D.GraphicsPath path)
            {
                this.graphics = graphics;
                previousClip = graphics.Clip;
                System.Drawing.Region clipRegion = previousClip.Clone();
                clipRegion.Intersect(path);
                this.graphics.Clip = clipRegion;
            }

            public ClipScope(System.Drawing.Graphics graphics, System.Drawing.Region region)
            {
                this.graphics = graphics;
                previousClip = graphics.Clip;
                System.Drawing.Region clipRegion = previousClip.Clone();
                clipRegion.Intersect(region);
                this.graphics.Clip = clipRegion;
            }

            public void Dispose()
            {
                graphics.Clip = previousClip;
            }
        }
    }
}
