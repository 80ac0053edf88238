/*
 * Fills seven hotkey combo boxes (F3 to F9) from one shared list of price increments. It then
 * replaces each default selection with a saved index read from RealPara.real_Policy, and a single
 * button toggles whether the group of boxes can be edited. The constructor order matters:
 * Init_Control must set ItemsSource before InitCustomPolicy assigns saved indexes. isModifyState
 * is taken from the group box's enabled state only after both run, so the first button click flips
 * whatever state is currently shown.
 */
using HuPaiAssit.Interface;
using HuPaiAssit.Method.Policy;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;

namespace HuPaiAssit
{
    /// <summary>
    /// RealShortCut.xaml 的交互逻辑
    /// </summary>
    public partial class RealShortCut : UserControl
    {
        /// <summary>
        /// Shared by all seven combo boxes; each box's SelectedIndex points into this list, so
        /// index 0 means 300 and index 11 means 1400.
        /// </summary>
        private List<int> shortKeyValue;
        /// <summary>
        /// True while gb_ShortKeySet is enabled and editable; btn_ModifyShortKey_Real_Click keeps
        /// this flag and the group box in step.
        /// </summary>
        private bool isModifyState;
        public RealShortCut()
        {
            InitializeComponent();
            Init_Control();
            InitCustomPolicy();
            // The XAML declares the group box with IsEnabled False, so this normally starts the
            // panel locked with isModifyState false.
            if (this.gb_ShortKeySet.IsEnabled)
            {
                isModifyState = true;
            }
            else
                isModifyState = false;
        }

        /// <summary>
        /// 初始化策略控件
        /// </summary>
        private void Init_Control()
        {
            // The default indexes 0 to 6 below give F3 to F9 the increments 300, 400 and so on up
            // to 900.
            shortKeyValue = new List<int> { 300, 400, 500, 600, 700, 800, 900, 1000, 1100, 1200, 1300, 1400 };
            this.cbo_ShortKeyF3_Real.ItemsSource = shortKeyValue;
            this.cbo_ShortKeyF3_Real.SelectedIndex = 0;

            this.cbo_ShortKeyF4_Real.ItemsSource = shortKeyValue;
            this.cbo_ShortKeyF4_Real.SelectedIndex = 1;

            this.cbo_ShortKeyF5_Real.ItemsSource = shortKeyValue;
            this.cbo_ShortKeyF5_Real.SelectedIndex = 2;

            this.cbo_ShortKeyF6_Real.ItemsSource = shortKeyValue;
            this.cbo_ShortKeyF6_Real.SelectedIndex = 3;

            this.cbo_ShortKeyF7_Real.ItemsSource = shortKeyValue;
            this.cbo_ShortKeyF7_Real.SelectedIndex = 4;

            this.cbo_ShortKeyF8_Real.ItemsSource = shortKeyValue;
            this.cbo_ShortKeyF8_Real.SelectedIndex = 5;

            this.cbo_ShortKeyF9_Real.ItemsSource = shortKeyValue;
            this.cbo_ShortKeyF9_Real.SelectedIndex = 6;

        }
        //刷新策略界面
        private void InitCustomPolicy()
        {
            // Saved values are strings holding an index into shortKeyValue, not the price itself;
            // for example "4" selects 700. A null, empty or non-numeric string keeps the default
            // chosen in Init_Control, and the same pattern repeats for each key below.
            if (RealPara.real_Policy.getShortKey_F3() != null && RealPara.real_Policy.getShortKey_F3() != "")
            {
                int temp = 0;
                if (Int32.TryParse(RealPara.real_Policy.getShortKey_F3(), out temp))
                    this.cbo_ShortKeyF3_Real.SelectedIndex = temp;
            }
            if (RealPara.real_Policy.getShortKey_F4() != null && RealPara.real_Policy.getShortKey_F4() != "")
            {
                int temp = 0;
                if (Int32.TryParse(RealPara.real_Policy.getShortKey_F4(), out temp))
                    this.cbo_ShortKeyF4_Real.SelectedIndex = temp;
            }
            if (RealPara.real_Policy.getShortKey_F5() != null && RealPara.real_Policy.getShortKey_F5() != "")
            {
                int temp = 0;
                if (Int32.TryParse(RealPara.real_Policy.getShortKey_F5(), out temp))
                    this.cbo_ShortKeyF5_Real.SelectedIndex = temp;
            }
            if (RealPara.real_Policy.getShortKey_F6() != null && RealPara.real_Policy.getShortKey_F6() != "")
            {
                int temp = 0;
                if (Int32.TryParse(RealPara.real_Policy.getShortKey_F6(), out temp))
                    this.cbo_ShortKeyF6_Real.SelectedIndex = temp;
            }
            if (RealPara.real_Policy.getShortKey_F7() != null && RealPara.real_Policy.getShortKey_F7() != "")
            {
                int temp = 0;
                if (Int32.TryParse(RealPara.real_Policy.getShortKey_F7(), out temp))
                    this.cbo_ShortKeyF7_Real.SelectedIndex = temp;
            }
            if (RealPara.real_Policy.getShortKey_F8() != null && RealPara.real_Policy.getShortKey_F8() != "")
            {
                int temp = 0;
                if (Int32.TryParse(RealPara.real_Policy.getShortKey_F8(), out temp))
                    this.cbo_ShortKeyF8_Real.SelectedIndex = temp;
            }
            if (RealPara.real_Policy.getShortKey_F9() != null && RealPara.real_Policy.getShortKey_F9() != "")
            {
                int temp = 0;
                if (Int32.TryParse(RealPara.real_Policy.getShortKey_F9(), out temp))
                    this.cbo_ShortKeyF9_Real.SelectedIndex = temp;
            }
        }


        /// <summary>
        /// The first click unlocks the group box and relabels the button as the confirm action; the
        /// second click locks it and restores the label. Nothing is written to RealPara here, and
        /// the selections simply stay in the controls.
        /// </summary>
        private void btn_ModifyShortKey_Real_Click(object sender, RoutedEventArgs e)
        {
            if (!isModifyState)
            {
                gb_ShortKeySet.IsEnabled = true;
                btn_ModifyShortKey_Real.Content = "确认修改";
                isModifyState = true;
            }
            else
            {
                gb_ShortKeySet.IsEnabled = false;
                btn_ModifyShortKey_Real.Content = "修改快捷键设置";
                isModifyState = false;
            }

        }
    }
}
