/*
 * Implements the editing canvas where each media split area (a SplitAreaControl inside PnlContent)
 * is moved and resized, either with the mouse or by typing coordinates. While no button is held,
 * hovering picks an edge, corner or middle zone and a matching cursor. Left-button moves then
 * apply per-event deltas for that zone, and mouse-up clamps the control into the panel, enforces
 * per-media-type minimum sizes and snaps it to nearby edges. moveSplitAreaControl converts panel
 * pixels into output units (MaxWidth by MaxHeight) and writes them into the four TArea boxes and,
 * on request, into the current media record. The box handlers convert the other way. Selection
 * state in mCurrentSplitAreaControl and mCurrentMedia is shared by both paths and set by
 * locationSplitAreaControl, and mDragControl mutes the box handlers while code is rewriting the
 * boxes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using SplitScreenTool.model;
using SplitScreenTool.user_control;

namespace SplitScreenTool
{
    public partial class MainForm : System.Windows.Forms.Form
    {
        #region 鼠标事件

        /// <summary>
        /// 鼠标在分区上的位置：边、角或中间（拖动）
        /// </summary>
        private enum EnumMousePointPosition
        {
            /// <summary>
            /// MouseSizeNone gives the arrow cursor and MouseDrag moves the whole control. Each
            /// other member names the edge or corner whose drag resizes the control and moves the
            /// opposite side only where needed.
            /// </summary>
            MouseSizeNone,
            MouseDrag,
            MouseSizeTop,
            MouseSizeBottom,
            MouseSizeLeft,
            MouseSizeRight,
            MouseSizeTopLeft,
            MouseSizeTopRight,
            MouseSizeBottomLeft,
            MouseSizeBottomRight
        }

        /// <summary>
        /// Assigned only while the mouse moves with no left button held, and reset on mouse leave.
        /// During a left-button gesture it therefore keeps the zone found just before the press.
        /// </summary>
        private EnumMousePointPosition m_MousePointPosition;
        /// <summary>
        /// Press point in the control's own coordinates. It is kept for the whole gesture and used
        /// by every zone whose move shifts the control's origin.
        /// </summary>
        private Point mMouseDownPoint;
        /// <summary>
        /// Previous mouse position for zones that grow from the right or bottom edge. Those zones
        /// advance it after each event, while zones that only move the origin leave it alone.
        /// </summary>
        private Point mLastMousePoint;
        private Random mRandom;

        /// <summary>
        /// 界面鼠标按下事件（切换选择控制器）
        /// </summary>
        private void MyMouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // mMouseDownPoint keeps the press point for the whole gesture, while mLastMousePoint
            // starts there and follows the mouse. Setting mDragControl first stops the coordinate
            // text boxes' change handlers from acting while the selection rewrites them.
            this.mDragControl = true;
            mMouseDownPoint.X = e.X;
            mMouseDownPoint.Y = e.Y;
            mLastMousePoint.X = e.X;
            mLastMousePoint.Y = e.Y;
            // When the sender is not a SplitAreaControl this is null, and locationSplitAreaControl
            // then clears the selection and returns early.
            SplitAreaControl control = sender as SplitAreaControl;
            locationSplitAreaControl(control);
        }

        /// <summary>
        /// 媒体控制器dragover事件
        /// </summary>
        private void MyDragOver(object sender, System.Windows.Forms.DragEventArgs e)
        {
        }

        /// <summary>
        /// 界面鼠标跳出事件：重置鼠标指针状态，去除页面控制器选中状态
        /// </summary>
        private void MyMouseLeave(object sender, System.EventArgs e)
        {
            // Forgets the hover zone so the next hover must find it again, and clears mDragControl
            // so typed coordinates take effect again.
            this.m_MousePointPosition = EnumMousePointPosition.MouseSizeNone;
            this.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.mDragControl = false;
        }

        /// <summary>
        /// 打开媒体文件事件（双击媒体区域事件）
        /// </summary>
        private void MyOpenFile(object sender)
        {
            // 设置当前区域控制器
            SplitAreaControl control = sender as SplitAreaControl;
            // The clicked control becomes the current one before the add-media handler runs, so
            // that handler acts on this area; sender and event args are passed as null.
            this.mCurrentSplitAreaControl = control;
            BtnAddMedia_Click(null, null);
        }

        /// <summary>
        /// 设置全屏播放媒体事件（双击全屏文件事件）
        /// </summary>
        private void MyFullScreen(object sender)
        {
            SplitAreaControl control = sender as SplitAreaControl;
            // A sender that is not a SplitAreaControl is ignored.
            if (control == null) return;
            // Raised before selection and resizing, because both rewrite the TArea boxes, and
            // their change handlers would otherwise push the values back onto the control.
            this.mDragControl = true;
            // 媒体分割区域定位
            this.locationSplitAreaControl(control);
            // Toggles the mode. A full-screen area goes back to the origin with the default size
            // for its media type, and any other area is made to fill PnlContent.
            if (control.IsFullScreen)
            {
                control.Left = 0;
                control.Top = 0;
                switch (control.ControlMediaType)
                {
                    case MediaType.P:
                        control.Width = Common.mPictureSplitAreaWidth;
                        control.Height = Common.mPictureSplitAreaHeight;
                        break;
                    case MediaType.V:
                        control.Width = Common.mVideoSplitAreaWidth;
                        control.Height = Common.mVideoSplitAreaHeight;
                        break;
                    case MediaType.M:
                        control.Width = Common.mMusicSplitAreaWidth;
                        control.Height = Common.mMusicSplitAreaHeight;
                        break;
                    case MediaType.C:
                        control.Width = Common.mCaptionSplitAreaWidth;
                        control.Height = Common.mCaptionSplitAreaHeight;
                        break;
                }
                // For portrait output (MaxHeight greater than MaxWidth) the default width is
                // halved; for example, a default of 400 pixels becomes 200. Media types without a
                // case keep the panel size they had while full screen.
                if (this.MaxHeight > this.MaxWidth)
                {
                    control.Width = control.Width / 2;
                }
                control.IsFullScreen = false;
            }
            else
            {
                control.Left = 0;
                control.Top = 0;
                control.Width = this.PnlContent.Width;
                control.Height = this.PnlContent.Height;
                control.IsFullScreen = true;
            }
            // 移动编辑区媒体控制器
            this.moveSplitAreaControl(true, control);
            // Cleared only after the boxes and the media record hold the new geometry, so those
            // writes did not reach the box handlers.
            this.mDragControl = false;
        }

        /// <summary>
        /// 界面鼠标抬起事件（编辑分割区域范围：设置最大、最小值及进行最小移动单位判断）
        /// </summary>
        private void MyMouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // With no area selected, releasing the mouse changes nothing.
            if (this.mCurrentSplitAreaControl == null) return;
            SplitAreaControl control = this.mCurrentSplitAreaControl;
            // The first step keeps the control inside the panel: a negative Left or Top becomes 0,
            // and a right or bottom edge past the panel is pulled back by moving the control, not
            // by shrinking it.
            if (control.Left < 0)
            {
                control.Left = 0;
            }
            if (control.Top < 0)
            {
                control.Top = 0;
            }
            if (control.Left + control.Width > this.PnlContent.Width)
            {
                control.Left = this.PnlContent.Width - control.Width;
            }
            if (control.Top + control.Height > this.PnlContent.Height)
            {
                control.Top = this.PnlContent.Height - control.Height;
            }
            // Enforces the per-media-type minimum size. Media types without a case keep whatever
            // size the drag left.
            switch (control.ControlMediaType)
            {
                case MediaType.P:
                    if (control.Width < Common.mPictureSplitAreaMinWidth)
                        control.Width = Common.mPictureSplitAreaMinWidth;
                    if (control.Height < Common.mPictureSplitAreaMinHeight)
                        control.Height = Common.mPictureSplitAreaMinHeight;
                    break;
                case MediaType.V:
                    if (control.Width < Common.mVideoSplitAreaMinWidth)
                        control.Width = Common.mVideoSplitAreaMinWidth;
                    if (control.Height < Common.mVideoSplitAreaMinHeight)
                        control.Height = Common.mVideoSplitAreaMinHeight;
                    break;
                case MediaType.M:
                    if (control.Width < Common.mMusicSplitAreaMinWidth)
                        control.Width = Common.mMusicSplitAreaMinWidth;
                    if (control.Height < Common.mMusicSplitAreaMinHeight)
                        control.Height = Common.mMusicSplitAreaMinHeight;
                    break;
                case MediaType.C:
                    if (control.Width < Common.mCaptionSplitAreaMinWidth)
                        control.Width = Common.mCaptionSplitAreaMinWidth;
                    if (control.Height < Common.mCaptionSplitAreaMinHeight)
                        control.Height = Common.mCaptionSplitAreaMinHeight;
                    break;
            }
            // 编辑区域左上角小于最小分割宽度，则设置为0
            if (control.Left < Common.mStepWidth)
            {
                // Snaps to the left edge when the gap is under one step; for example, with a step
                // width of 10, a Left of 7 becomes 0.
                control.Left = 0;
            }
            if (control.Top < Common.mStepHeight)
            {
                control.Top = 0;
            }
            // 编辑区域右下角小于最小分割宽度，则设置为最大
            if (this.PnlContent.Width - (control.Left + control.Width) < Common.mStepWidth)
            {
                // Snaps the right edge to the panel edge when the remaining gap is under one step.
                // With an 800-pixel panel, Width 200, Left 590 and a step width of 20, the gap is
                // 10, so Left becomes 600.
                control.Left = this.PnlContent.Width - control.Width;
            }
            if (this.PnlContent.Height - (control.Top + control.Height) < Common.mStepHeight)
            {
                control.Top = this.PnlContent.Height - control.Height;
            }
            // Passing true also copies the output-unit geometry into the current media record,
            // which a plain drag move does not do.
            this.moveSplitAreaControl(true, control);
            this.RefreshButtonState();
            // Ends the gesture, so typed coordinates take effect again.
            this.mDragControl = false;
        }

        /// <summary>
        /// 判断当前鼠标位置
        /// </summary>
        private EnumMousePointPosition MousePointPosition(Size size, MouseEventArgs e)
        {
            if (-5 <= e.X | e.X <= size.Width | -5 <= e.Y | e.Y <= size.Height)
            {
                // A 5-pixel band inside each edge counts as a resize zone. For a 100 by 50
                // control, (50,20) is MouseDrag, (97,20) is MouseSizeRight, (97,48) is
                // MouseSizeBottomRight and (2,2) is MouseSizeTopLeft.
                if (e.X >= 5)
                {
                    if (e.Y >= 5)
                    {
                        if (e.Y <= -5 + size.Height)
                        {
                            if (e.X <= -5 + size.Width)
                            {
                                return EnumMousePointPosition.MouseDrag;
                            }
                            else
                            {
                                return EnumMousePointPosition.MouseSizeRight;
                            }
                        }
                        else
                        {
                            if (e.X <= -5 + size.Width)
                            {
                                return EnumMousePointPosition.MouseSizeBottom;
                            }
                            else
                            {
                                return EnumMousePointPosition.MouseSizeBottomRight;
                            }
                        }
                    }
                    else
                    {
                        if (e.X <= -5 + size.Width)
                        {
                            return EnumMousePointPosition.MouseSizeTop;
                        }
                        else
                        {
                            return EnumMousePointPosition.MouseSizeTopRight;
                        }
                    }
                }
                else   
                {
                    if (e.Y >= 5)
                    {
                        if (e.Y <= -5 + size.Height)
                        {
                            return EnumMousePointPosition.MouseSizeLeft;
                        }
                        else
                        {
                            return EnumMousePointPosition.MouseSizeBottomLeft;
                        }
                    }
                    else
                    {
                        return EnumMousePointPosition.MouseSizeTopLeft;
                    }
                }
            }
            else
            {
                return EnumMousePointPosition.MouseSizeNone;
            }
        }

        /// <summary>
        /// 控制器鼠标移动事件
        /// </summary>
        private void MyMouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            SplitAreaControl control = sender as SplitAreaControl;
            // With the left button held, the zone stored at hover time is applied to the control.
            // Otherwise the zone and cursor are worked out for the current point.
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                switch (this.m_MousePointPosition)
                {
                    case EnumMousePointPosition.MouseDrag://移动控件
                        // Mouse coordinates are relative to the control, so after each move the
                        // mouse sits at its press point again. That makes e - mMouseDownPoint the
                        // step since the last event, not the distance since the press.
                        control.Left = control.Left + e.X - mMouseDownPoint.X;
                        control.Top = control.Top + e.Y - mMouseDownPoint.Y;
                        break;
                    case EnumMousePointPosition.MouseSizeBottom://改变控件的高度
                        // Growing downward stops once the bottom edge already reaches the panel,
                        // but moving the mouse back above the press point can still shrink the
                        // control.
                        if (e.Y > mMouseDownPoint.Y && control.Top + control.Height >= this.PnlContent.Height)
                        {
                            break;
                        }
                        // Growing from the bottom or right leaves the control's origin fixed, so
                        // the mouse offset keeps growing. The delta is therefore taken from
                        // mLastMousePoint, the previous event, which is advanced afterwards; using
                        // mMouseDownPoint here would add the whole distance since the press on
                        // every event.
                        control.Height = control.Height + e.Y - mLastMousePoint.Y;
                        // Height is capped at the panel height; the position is left to the
                        // mouse-up clamping.
                        if (control.Height > this.PnlContent.Height)
                        {
                            control.Height = this.PnlContent.Height;
                        }
                        // Worked example: with the press at y=95 and Height 100, a move to y=105
                        // gives 110 and stores 105, and a next move to y=108 adds only 3, giving
                        // 113.
                        mLastMousePoint.X = e.X;
                        mLastMousePoint.Y = e.Y;
                        break;
                    // Combines the bottom and right cases; if either direction is blocked at the
                    // panel edge, the whole event is skipped, so neither size changes.
                    case EnumMousePointPosition.MouseSizeBottomRight://改变控件的宽度与高度
                        if (e.X > mMouseDownPoint.X && control.Left + control.Width >= this.PnlContent.Width)
                        {
                            break;
                        }
                        if (e.Y > mMouseDownPoint.Y && control.Top + control.Height >= this.PnlContent.Height)
                        {
                            break;
                        }
                        control.Width = control.Width + e.X - mLastMousePoint.X;
                        control.Height = control.Height + e.Y - mLastMousePoint.Y;
                        if (control.Width > this.PnlContent.Width)
                        {
                            control.Width = this.PnlContent.Width;
                        }
                        if (control.Height > this.PnlContent.Height)
                        {
                            control.Height = this.PnlContent.Height;
                        }
                        mLastMousePoint.X = e.X;
                        mLastMousePoint.Y = e.Y;
                        break;
                    // Horizontal counterpart of the bottom edge, using mLastMousePoint.X for the
                    // delta and capping Width at the panel width.
                    case EnumMousePointPosition.MouseSizeRight://改变控件的宽度
                        if (e.X > mMouseDownPoint.X && control.Left + control.Width >= this.PnlContent.Width)
                        {
                            break;
                        }
                        control.Width = control.Width + e.X - mLastMousePoint.X;
                        if (control.Width > this.PnlContent.Width)
                        {
                            control.Width = this.PnlContent.Width;
                        }
                        mLastMousePoint.X = e.X;
                        mLastMousePoint.Y = e.Y;
                        break;
                    case EnumMousePointPosition.MouseSizeTop://从控件上面改变控件高度
                        // Stops the top edge going above the panel top when the mouse moves up
                        // past the press point.
                        if (e.Y < mMouseDownPoint.Y && control.Top <= 0)
                        {
                            break;
                        }
                        // Moving the top edge moves the origin with the mouse, so
                        // e.Y - mMouseDownPoint.Y is already the per-event step, as in a drag. The
                        // height changes by the opposite amount so the bottom edge stays where it
                        // was.
                        control.Top = control.Top + (e.Y - mMouseDownPoint.Y);
                        control.Height = control.Height - (e.Y - mMouseDownPoint.Y);
                        // After the clamps Top is at least 0 and Height at most the panel height.
                        if (control.Top < 0)
                        {
                            control.Top = 0;
                        }
                        if (control.Height > this.PnlContent.Height)
                        {
                            control.Height = this.PnlContent.Height;
                        }
                        break;
                    case EnumMousePointPosition.MouseSizeLeft://从控件的左方改变控件的宽度
                        // Horizontal counterpart of the top edge: moving left past the press point
                        // is ignored once Left is already at 0.
                        if (e.X < mMouseDownPoint.X && control.Left <= 0)
                        {
                            break;
                        }
                        // Left follows the mouse by the per-event step, as in a drag, and Width
                        // changes by the opposite amount so the right edge stays put.
                        control.Left = control.Left + e.X - mMouseDownPoint.X;
                        control.Width = control.Width - (e.X - mMouseDownPoint.X);
                        if (control.Left < 0)
                        {
                            control.Left = 0;
                        }
                        if (control.Width > this.PnlContent.Width)
                        {
                            control.Width = this.PnlContent.Width;
                        }
                        break;
                    // Mixed corner: the left side moves the origin, so its X delta comes from the
                    // press point, while the bottom side leaves the origin fixed, so its Y delta
                    // comes from mLastMousePoint.
                    case EnumMousePointPosition.MouseSizeBottomLeft://改变控件的宽度与高度与位置
                        if (e.X < mMouseDownPoint.X && control.Left <= 0)
                        {
                            break;
                        }
                        if (e.Y > mMouseDownPoint.Y && control.Top + control.Height >= this.PnlContent.Height)
                        {
                            break;
                        }
                        control.Left = control.Left + e.X - mMouseDownPoint.X;
                        control.Width = control.Width - (e.X - mMouseDownPoint.X);
                        control.Height = control.Height + e.Y - mLastMousePoint.Y;

                        if (control.Left < 0)
                        {
                            control.Left = 0;
                        }
                        if (control.Width > this.PnlContent.Width)
                        {
                            control.Width = this.PnlContent.Width;
                        }
                        if (control.Height > this.PnlContent.Height)
                        {
                            control.Height = this.PnlContent.Height;
                        }
                        // Both coordinates are stored, but in this case only the Y value is used
                        // as the next delta base.
                        mLastMousePoint.X = e.X;
                        mLastMousePoint.Y = e.Y;
                        break;
                    // Mirror of the bottom-left corner: the top side moves the origin, so Y uses
                    // the press point, and the right side uses mLastMousePoint for X.
                    case EnumMousePointPosition.MouseSizeTopRight://改变控件的宽度与高度与位置
                        if (e.Y < mMouseDownPoint.Y && control.Top <= 0)
                        {
                            break;
                        }
                        if (e.X > mMouseDownPoint.X && control.Left + control.Width >= this.PnlContent.Width)
                        {
                            break;
                        }
                        control.Top = control.Top + (e.Y - mMouseDownPoint.Y);
                        control.Width = control.Width + (e.X - mLastMousePoint.X);
                        control.Height = control.Height - (e.Y - mMouseDownPoint.Y);
                        if (control.Top < 0)
                        {
                            control.Top = 0;
                        }
                        if (control.Width > this.PnlContent.Width)
                        {
                            control.Width = this.PnlContent.Width;
                        }
                        if (control.Height > this.PnlContent.Height)
                        {
                            control.Height = this.PnlContent.Height;
                        }
                        mLastMousePoint.X = e.X;
                        mLastMousePoint.Y = e.Y;
                        break;
                    // Both sides of this corner move the origin, so every delta comes from the
                    // press point and mLastMousePoint is not advanced.
                    case EnumMousePointPosition.MouseSizeTopLeft://改变控件的宽度与高度与位置
                        if (e.X < mMouseDownPoint.X && control.Left <= 0)
                        {
                            break;
                        }
                        if (e.Y < mMouseDownPoint.Y && control.Top <= 0)
                        {
                            break;
                        }
                        control.Left = control.Left + e.X - mMouseDownPoint.X;
                        control.Top = control.Top + (e.Y - mMouseDownPoint.Y);
                        control.Width = control.Width - (e.X - mMouseDownPoint.X);
                        control.Height = control.Height - (e.Y - mMouseDownPoint.Y);
                        if (control.Left < 0)
                        {
                            control.Left = 0;
                        }
                        if (control.Top < 0)
                        {
                            control.Top = 0;
                        }
                        if (control.Width > this.PnlContent.Width)
                        {
                            control.Width = this.PnlContent.Width;
                        }
                        if (control.Height > this.PnlContent.Height)
                        {
                            control.Height = this.PnlContent.Height;
                        }
                        break;
                }
                // 根据当前位置移动到输入区域，并重置鼠标定位点
                this.moveSplitAreaControl(false, control);
            }
            else
            {
                // 鼠标移动过程中设置鼠标样式及位置信息
                this.m_MousePointPosition = this.MousePointPosition(control.Size, e);
                // Opposite corners share one diagonal cursor, and opposite edges share one
                // vertical or horizontal cursor.
                switch (this.m_MousePointPosition)
                {
                    case EnumMousePointPosition.MouseSizeNone:
                        this.Cursor = System.Windows.Forms.Cursors.Arrow;
                        break;
                    case EnumMousePointPosition.MouseDrag:
                        this.Cursor = System.Windows.Forms.Cursors.SizeAll;
                        break;
                    case EnumMousePointPosition.MouseSizeBottom:
                        this.Cursor = System.Windows.Forms.Cursors.SizeNS;
                        break;
                    case EnumMousePointPosition.MouseSizeTop:
                        this.Cursor = System.Windows.Forms.Cursors.SizeNS;
                        break;
                    case EnumMousePointPosition.MouseSizeLeft:
                        this.Cursor = System.Windows.Forms.Cursors.SizeWE;
                        break;
                    case EnumMousePointPosition.MouseSizeRight:
                        this.Cursor = System.Windows.Forms.Cursors.SizeWE;
                        break;
                    case EnumMousePointPosition.MouseSizeBottomLeft:
                        this.Cursor = System.Windows.Forms.Cursors.SizeNESW;
                        break;
                    case EnumMousePointPosition.MouseSizeBottomRight:
                        this.Cursor = System.Windows.Forms.Cursors.SizeNWSE;
                        break;
                    case EnumMousePointPosition.MouseSizeTopLeft:
                        this.Cursor = System.Windows.Forms.Cursors.SizeNWSE;
                        break;
                    case EnumMousePointPosition.MouseSizeTopRight:
                        this.Cursor = System.Windows.Forms.Cursors.SizeNESW;
                        break;
                }
            }
        }
        #endregion

        #region 工具栏方法

        /// <summary>
        /// 媒体分割区域定位
        /// </summary>
        /// <param name="control"></param>
        private void locationSplitAreaControl(SplitAreaControl control)
        {
            // Held false while the selection changes and set true only on the last line, so it
            // stays false whenever the method returns early.
            this.mUserCheckAllMedia = false;
            // Cleared first so that, when no table matches, the previous area's clip table does
            // not stay current.
            mCurrentClipDataTable = null;
            this.mCurrentSplitAreaControl = control;
            // A null control clears the selection; the boxes and buttons keep their previous
            // state.
            if (mCurrentSplitAreaControl == null) return;
            // 设置当前媒体控制器最先出现
            this.PnlContent.Controls.SetChildIndex(control, 0);
            // 切换当前媒体数据集
            for (int i = 0; i < mClipsDataTableList.Count; i++)
            {
                // Clip tables are matched to the area by TableName equal to the area's MediaId;
                // the first match wins.
                if (mClipsDataTableList[i].TableName.Equals(mCurrentSplitAreaControl.MediaId))
                {
                    mCurrentClipDataTable = mClipsDataTableList[i];
                    break;
                }
            }
            // 加载当前媒体数据
            this.LoadCurrentClipMediaData();
            // Passing false only fills the TArea boxes and status text; the media record is not
            // written.
            this.moveSplitAreaControl(false, control);
            mCurrentMedia = this.getMediaByCurrentSplitAreaControl();
            // Without a media record the boxes stay in their previous read-only state and
            // mUserCheckAllMedia stays false.
            if (mCurrentMedia == null) return;
            // 设置媒体全片段输入区域能否输入
            if (mCurrentMedia.AllMedia)
            {
                // An area whose media record covers all media cannot have media added.
                this.BtnAddMedia.Enabled = false;
            }
            else
            {
                this.BtnAddMedia.Enabled = true;
            }
            // The coordinate boxes become editable only once both an area and its media record
            // exist.
            this.TAreaX.Properties.ReadOnly = false;
            this.TAreaY.Properties.ReadOnly = false;
            this.TAreaWidth.Properties.ReadOnly = false;
            this.TAreaHeight.Properties.ReadOnly = false;
            this.mUserCheckAllMedia = true;
        }

        /// <summary>
        /// 根据输入的控制器或导入的控制器移动编辑区域的控制器
        /// </summary>
        private void moveSplitAreaControl(bool setMediaLocation, SplitAreaControl control)
        {
            if (control == null) return;
            // Panel pixels become output units; with an 800-pixel panel and MaxWidth 1920, a Left
            // of 100 becomes 100 * 1920 / 800 = 240.
            int areaX = getWidth(control.Left);
            int areaY = getHeight(control.Top);
            int areaWidth = getWidth(control.Width);
            int areaHeight = getHeight(control.Height);
            this.TAreaX.Text = areaX.ToString();
            this.TAreaY.Text = areaY.ToString();
            this.TAreaWidth.Text = areaWidth.ToString();
            this.TAreaHeight.Text = areaHeight.ToString();
            // The status line shows each value as a pixel and output-unit pair, such as
            // left=100-240.
            this.LblMsg.Text = "Location：> left=" + control.Left + "-" + areaX + "； top=" + control.Top + "-" + areaY + "； width=" + control.Width + "-" + areaWidth + "； height=" + control.Height + "-" + areaHeight;
            // Only callers that end an edit pass true; live drag moves pass false, so the media
            // record changes only when the mouse is released or full screen is toggled.
            if (setMediaLocation)
            {
                // Re-read here because the current area may have changed since mCurrentMedia was
                // last set.
                mCurrentMedia = this.getMediaByCurrentSplitAreaControl();
                if (mCurrentMedia == null) return;
                mCurrentMedia.X = areaX;
                mCurrentMedia.Y = areaY;
                mCurrentMedia.Width = areaWidth;
                mCurrentMedia.Height = areaHeight;
            }
        }

        /// <summary>
        /// 获取控制器区域宽度对应分割尺寸
        /// </summary>
        private int getWidth(int dragControlWidth)
        {
            // The product is formed before the division, so the only rounding is the final
            // ChinaRound; for example, 333 * 1920 / 800 = 799.2 gives 799.
            double width = dragControlWidth * MaxWidth / (double)this.PnlContent.Width;
            return (int)ChinaRound(width, 0);
        }

        /// <summary>
        /// 获取控制器区域高度对应分割尺寸
        /// </summary>
        /// <param name="dragControlHeight"></param>
        /// <returns></returns>
        private int getHeight(int dragControlHeight)
        {
            // Vertical counterpart of getWidth, scaling by MaxHeight over the panel height.
            double height = dragControlHeight * MaxHeight / (double)this.PnlContent.Height;
            return (int)ChinaRound(height, 0);
        }

        /// <summary>
        /// 获取控制器移动坐标
        /// </summary>
        private int getControlWidth(int inputAreaWidth)
        {
            // Inverse of getWidth; 240 output units on an 800-pixel panel with MaxWidth 1920 give
            // 800 * 240 / 1920 = 100 pixels.
            double width = this.PnlContent.Width * inputAreaWidth / (double)MaxWidth;
            return (int)ChinaRound(width, 0);
        }

        /// <summary>
        /// 获取控制器移动坐标
        /// </summary>
        private int getControlHeight(int inputAreaHeight)
        {
            // Vertical counterpart of getControlWidth, scaling by the panel height over MaxHeight.
            double height = this.PnlContent.Height * inputAreaHeight / (double)MaxHeight;
            return (int)ChinaRound(height, 0);
        }

        /// <summary>
        /// 四舍五入处理
        /// </summary>
        private double ChinaRound(double value, int decimals)
        {
            if (value < 0)
            {
                // For negative values, half of the last kept digit is added and the result is
                // rounded down. With decimals 0, -2.5 gives -2 and -2.6 gives -3. Positive halves
                // round up, so 2.5 gives 3 where the default Math.Round would give 2.
                return Math.Floor((value + 5 / Math.Pow(10, decimals + 1)) * Math.Pow(10, decimals)) / Math.Pow(10, decimals);
            }
            else
            {
                // Positive halves round up; every caller in this file passes 0 decimals, so the
                // result is a whole number.
                return Math.Round(value, decimals, MidpointRounding.AwayFromZero);
            }
        }
        #endregion

        #region 文本框+输入值定位事件
        /// <summary>
        /// Applies a new output width and reshapes PnlContent; THeight_EditValueChanged runs the
        /// same checks with the two boxes in the opposite order.
        /// </summary>
        private void TWidth_EditValueChanged(object sender, EventArgs e)
        {
            // An empty box leaves the current output size as it is.
            if (string.IsNullOrEmpty(this.TWidth.Text))
            {
                return;
            }
            else if (this.TWidth.Text.StartsWith("-"))
            {
                // Clearing the box raises this handler again with empty text, which returns at
                // once.
                this.TWidth.Text = "";
                return;
            }
            else if (int.Parse(this.TWidth.Text.Trim()) < 100)
            {
                // Values under 100 are ignored, so MaxWidth keeps its previous value while a
                // number is still being typed.
                return;
            }
            MaxWidth = int.Parse(this.TWidth.Text.Trim());
            // The panel is reshaped only when the height box also holds a usable value, though
            // MaxWidth has already been updated.
            if (string.IsNullOrEmpty(this.THeight.Text))
            {
                return;
            }
            else if (this.THeight.Text.StartsWith("-"))
            {
                this.THeight.Text = "";
                return;
            }
            else if (int.Parse(this.THeight.Text.Trim()) < 100)
            {
                return;
            }
            MaxHeight = int.Parse(this.THeight.Text.Trim());
            // Landscape output fills the group box width less a margin. Otherwise the panel width
            // is scaled from its current height and centred; for example, 1080 by 1920 on a
            // 600-pixel-high panel gives a width of 1080 * 600 / 1920 = 337 in integer division.
            if (MaxWidth > MaxHeight)
            {
                this.PnlContent.Left = this.GPSlipArea.Left + 10;
                this.PnlContent.Width = this.GPSlipArea.Width - 20;
            }
            else
            {
                this.PnlContent.Width = MaxWidth * this.PnlContent.Height / MaxHeight;
                this.PnlContent.Left = this.GPSlipArea.Width / 2 - this.PnlContent.Width / 2;
            }
        }

        /// <summary>
        /// Same steps as TWidth_EditValueChanged with the boxes swapped; MaxHeight is set first,
        /// and the landscape branch uses a wider margin.
        /// </summary>
        private void THeight_EditValueChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(this.THeight.Text))
            {
                return;
            }
            else if (this.THeight.Text.StartsWith("-"))
            {
                this.THeight.Text = "";
                return;
            }
            else if (int.Parse(this.THeight.Text.Trim()) < 100)
            {
                return;
            }
            // MaxHeight is set before the width is checked, so a bad width still leaves the new
            // height in place.
            MaxHeight = int.Parse(this.THeight.Text.Trim());
            if (string.IsNullOrEmpty(this.TWidth.Text))
            {
                return;
            }
            else if (this.TWidth.Text.StartsWith("-"))
            {
                this.TWidth.Text = "";
                return;
            }
            else if (int.Parse(this.TWidth.Text.Trim()) < 100)
            {
                return;
            }
            MaxWidth = int.Parse(this.TWidth.Text.Trim());
            if (MaxWidth > MaxHeight)
            {
                this.PnlContent.Left = this.GPSlipArea.Left + 18;
                this.PnlContent.Width = this.GPSlipArea.Width - 36;
            }
            else
            {
                this.PnlContent.Width = MaxWidth * this.PnlContent.Height / MaxHeight;
                this.PnlContent.Left = this.GPSlipArea.Width / 2 - this.PnlContent.Width / 2;
            }
        }

        /// <summary>
        /// 媒体分割区域X坐标值改变事件
        /// </summary>
        private void TAreaX_EditValueChanged(object sender, EventArgs e)
        {
            // The error is cleared before any early return, so a message from an earlier value
            // disappears on the next edit.
            errorProvider1.Clear();
            // Skipped while code is writing the boxes, so values computed from the control do not
            // move it again.
            if (mDragControl) return;
            if (this.mCurrentSplitAreaControl == null) return;
            // An empty or invalid width falls back to the media type's minimum, so the range check
            // still has a width to test against.
            int areaWidth = getTAreaValue(this.TAreaWidth, MaxWidth, getMinWidth());
            int value = getTAreaValue(this.TAreaX, MaxWidth, 0);
            // With MaxWidth 1920 and width 400, an X of 1600 would reach 2000, so the box shows a
            // maximum X of 1520 and the control does not move.
            if (value + areaWidth > MaxWidth)
            {
                if (Common.mIsEnglish)
                {
                    errorProvider1.SetError(this.TAreaX, "Max X:" + (MaxWidth - areaWidth));
                }
                else
                {
                    errorProvider1.SetError(this.TAreaX, "可设置X坐标最大值为:" + (MaxWidth - areaWidth));
                }
            }
            else
            {
                // Only X changes; Y keeps the control's current pixel position.
                this.mCurrentSplitAreaControl.Location = new Point(getControlWidth(value), this.mCurrentSplitAreaControl.Location.Y);
                mCurrentMedia = this.getMediaByCurrentSplitAreaControl();
                if (mCurrentMedia == null) return;
                mCurrentMedia.X = value;
            }
        }

        /// <summary>
        /// 获取控制器最小宽度
        /// </summary>
        /// <returns></returns>
        private int getMinWidth()
        {
            // Media types not listed below keep the default minimum width.
            int minWidth = Common.SPLIT_AREA_MIN_WIDTH;
            // Reads mCurrentSplitAreaControl without a null check; both callers return earlier
            // when it is null.
            switch (this.mCurrentSplitAreaControl.ControlMediaType)
            {
                case MediaType.P:
                    minWidth = Common.mPictureSplitAreaMinWidth;
                    break;
                case MediaType.V:
                    minWidth = Common.mVideoSplitAreaMinWidth;
                    break;
                case MediaType.M:
                    minWidth = Common.mMusicSplitAreaMinWidth;
                    break;
                case MediaType.C:
                    minWidth = Common.mCaptionSplitAreaMinWidth;
                    break;
            }
            return minWidth;
        }

        /// <summary>
        /// 媒体分割区域Y坐标值改变事件
        /// </summary>
        private void TAreaY_EditValueChanged(object sender, EventArgs e)
        {
            // Same flow as the X handler, using heights and MaxHeight.
            errorProvider1.Clear();
            if (mDragControl) return;
            if (this.mCurrentSplitAreaControl == null) return;

            int areaHeight = getTAreaValue(this.TAreaHeight, MaxHeight, getMinHeight());
            int value = getTAreaValue(this.TAreaY, MaxHeight, 0);
            // With MaxHeight 1080 and height 300, a Y of 900 reaches 1200, so the box shows a
            // maximum Y of 780.
            if (value + areaHeight > MaxHeight)
            {
                if (Common.mIsEnglish)
                {
                    errorProvider1.SetError(this.TAreaY, "Max Y:" + (MaxHeight - areaHeight));
                }
                else
                {
                    errorProvider1.SetError(this.TAreaY, "可设置Y坐标最大值为:" + (MaxHeight - areaHeight));
                }
            }
            else
            {
                // Only Y changes; X keeps the control's current pixel position.
                this.mCurrentSplitAreaControl.Location = new Point(this.mCurrentSplitAreaControl.Location.X, getControlHeight(value));
                mCurrentMedia = this.getMediaByCurrentSplitAreaControl();
                if (mCurrentMedia == null) return;
                mCurrentMedia.Y = value;
            }
        }

        /// <summary>
        /// 获取控制器最小高度
        /// </summary>
        /// <returns></returns>
        private int getMinHeight()
        {
            // Media types not listed below keep the default minimum height.
            int minHeight = Common.SPLIT_AREA_MIN_HEIGHT;
            // Same precondition as getMinWidth: callers must check mCurrentSplitAreaControl for
            // null first.
            switch (this.mCurrentSplitAreaControl.ControlMediaType)
            {
                case MediaType.P:
                    minHeight = Common.mPictureSplitAreaMinHeight;
                    break;
                case MediaType.V:
                    minHeight = Common.mVideoSplitAreaMinHeight;
                    break;
                case MediaType.M:
                    minHeight = Common.mMusicSplitAreaMinHeight;
                    break;
                case MediaType.C:
                    minHeight = Common.mCaptionSplitAreaMinHeight;
                    break;
            }
            return minHeight;
        }

        /// <summary>
        /// 媒体分割区域宽度值改变事件
        /// </summary>
        private void TAreaWidth_EditValueChanged(object sender, EventArgs e)
        {
            // Resizes the current area from a typed width after checking that it fits to the right
            // of the typed X.
            errorProvider1.Clear();
            if (mDragControl) return;
            if (this.mCurrentSplitAreaControl == null) return;
            int startX = getTAreaValue(this.TAreaX, MaxWidth, 0);
            int value = getTAreaValue(this.TAreaWidth, MaxWidth, getMinWidth());
            // With MaxWidth 1920 and X 1600, a width of 400 is refused and the box shows a maximum
            // width of 320.
            if (startX + value > MaxWidth)
            {
                if (Common.mIsEnglish)
                {
                    errorProvider1.SetError(this.TAreaWidth, "Max Width:" + (MaxWidth - startX));
                }
                else
                {
                    errorProvider1.SetError(this.TAreaWidth, "可设置宽度最大值为:" + (MaxWidth - startX));
                }
            }
            else
            {
                this.mCurrentSplitAreaControl.Width = getControlWidth(value);
                // Unlike the X and Y handlers, this one reuses an existing mCurrentMedia and looks
                // it up only when none is set.
                if (mCurrentMedia == null)
                {
                    mCurrentMedia = this.getMediaByCurrentSplitAreaControl();
                }
                if (mCurrentMedia == null) return;
                mCurrentMedia.Width = value;
            }
           
        }

        /// <summary>
        /// 媒体分割区域高度值改变事件
        /// </summary>
        private void TAreaHeight_EditValueChanged(object sender, EventArgs e)
        {
            // Vertical counterpart of the width handler, checking the typed height against the
            // typed Y and MaxHeight.
            errorProvider1.Clear();
            if (mDragControl) return;
            if (this.mCurrentSplitAreaControl == null) return;

            int startY = getTAreaValue(this.TAreaY, MaxHeight, 0);
            int value = getTAreaValue(this.TAreaHeight, MaxHeight, getMinHeight());
            if (startY + value > MaxHeight)
            {
                if (Common.mIsEnglish)
                {
                    errorProvider1.SetError(this.TAreaHeight, "Max Height:" + (MaxHeight - startY));
                }
                else
                {
                    errorProvider1.SetError(this.TAreaHeight, "可设置高度最大值为:" + (MaxHeight - startY));
                }
            }
            else
            {
                // Only the height changes; the top edge stays where it is.
                this.mCurrentSplitAreaControl.Height = getControlHeight(value);
                if (mCurrentMedia == null)
                {
                    mCurrentMedia = this.getMediaByCurrentSplitAreaControl();
                }
                if (mCurrentMedia == null) return;
                mCurrentMedia.Height = value;
            }
        }

        /// <summary>
        /// 获取输入区域属性值
        /// </summary>
        /// <param name="edit"></param>
        /// <param name="maxValue"></param>
        /// <returns></returns>
        private int getTAreaValue(TextEdit edit, int maxValue, int minValue)
        {
            // Empty, negative or unparsable input falls back to minValue, so callers check against
            // the minimum instead of failing. Out-of-range input sets an error on the box and is
            // returned as it is, so the caller's range check refuses it. Clearing a leading minus
            // raises the box's change event again.
            if (string.IsNullOrEmpty(edit.Text))
            {
                return minValue;
            }
            else if (edit.Text.StartsWith("-"))
            {
                edit.Text = "";
                return minValue;
            }
            // Starts at minValue, so a parse failure returns the fallback through the catch.
            int value = minValue;
            try
            {
                value = int.Parse(edit.Text.Trim());
                // Worked example: with maxValue 1920, the text 2000 sets the error and returns
                // 2000, so the caller's sum check fails and the control is left as it was.
                if (value < 0 || value > maxValue)
                {
                    errorProvider1.SetError(edit, "Max Value:" + maxValue);
                    return value;
                }
            }
            catch (Exception)
            {
                // Text that is not a number returns minValue without setting an error.
                return minValue;
            }
            return value;
        }
        /// <summary>
        /// 转置X、Y
        /// </summary>
        private void BtnRevertXY_Click(object sender, EventArgs e)
        {
            // Each assignment raises that box's change handler. After the first one both boxes
            // hold the old height, and the second assignment applies the swapped pair; for
            // example, 1920 by 1080 becomes 1080 by 1920, a portrait panel.
            string temp = this.TWidth.Text;
            this.TWidth.Text = this.THeight.Text;
            this.THeight.Text = temp;
        }
        #endregion
    }
}
