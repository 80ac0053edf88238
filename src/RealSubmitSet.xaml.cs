/*
 * Builds the option lists for the automatic-submission panel and restores saved choices from
 * RealPara.real_Policy. Every later user change is mirrored into static RealPara fields such as
 * ahead_price, ahead_sec, delay_Sec_Submit, isAutoSubmit, is_DelaySubmit and is_BidAtLatest.
 * Init_Control runs first so the combo boxes have items and RealPara holds defaults;
 * InitCustomPolicy then overrides indexes and flags. Each value is read by indexing the same list
 * that backs its box, so each list and its box must stay paired.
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
    /// RealSubmitSet.xaml 的交互逻辑
    /// </summary>
    public partial class RealSubmitSet : UserControl
    {
        /// <summary>
        /// Price increments; the default index 2 is 300.
        /// </summary>
        private List<int> aheadValue;

        /// <summary>
        /// Seconds before closing at which to bid; the default index 6 is 4 seconds.
        /// </summary>
        private List<double> aheadSec;

        /// <summary>
        /// Submit delay in seconds; the default index 2 is 1 second.
        /// </summary>
        private List<double> delaySecSubmit;
        public RealSubmitSet()
        {
            InitializeComponent();
            Init_Control();
            InitCustomPolicy();
        }

        /// <summary>
        /// 初始化策略控件
        /// </summary>
        private void Init_Control()
        {
            aheadValue = new List<int> { 100, 200, 300, 400, 500 };
            aheadSec = new List<double> { 1, 1.5, 2, 2.5, 3, 3.5, 4, 4.5, 5, 5.5, 6, 6.5, 7, 7.5, 8, 9 };
            delaySecSubmit = new List<double> { 0, 0.5, 1, 1.5, 2 };

            //第一部分：提价部分
            this.cbo_ahead_price_Real.ItemsSource = aheadValue;
            // Setting SelectedIndex after InitializeComponent raises SelectionChanged, whose
            // handler already writes RealPara; the explicit writes below store the same values
            // again.
            this.cbo_ahead_price_Real.SelectedIndex = 2;

            //第二部分只抢前几秒填牌

            this.cbo_ahead_sec_Real.ItemsSource = aheadSec;
            this.cbo_ahead_sec_Real.SelectedIndex = 6;    //延时一定时间提交
            this.cbo_DelaySecSunmit_Real.ItemsSource = delaySecSubmit;
            this.cbo_DelaySecSunmit_Real.SelectedIndex = 2;
            RealPara.ahead_price = aheadValue[this.cbo_ahead_price_Real.SelectedIndex];
            RealPara.ahead_sec = aheadSec[this.cbo_ahead_sec_Real.SelectedIndex];
            RealPara.delay_Sec_Submit = delaySecSubmit[this.cbo_DelaySecSunmit_Real.SelectedIndex];

        }

        /// <summary>
        /// 刷新自定义策略
        /// </summary>
        private void InitCustomPolicy()
        {
            // Only the string "1" turns auto submit on; any other value, null included, clears the
            // flag and disables the settings group.
            if (RealPara.real_Policy.getchooseAutoSubmit() == "1")
            {
                cb_chooseAutoSubmit_Real.IsChecked = true;
                RealPara.isAutoSubmit = true;
                gb_AutoSubmitSet_Real.IsEnabled = true;
            }
            else
            {
                cb_chooseAutoSubmit_Real.IsChecked = false;
                RealPara.isAutoSubmit = false;
                gb_AutoSubmitSet_Real.IsEnabled = false;
            }
            if (RealPara.real_Policy.getahead_price() != "" && RealPara.real_Policy.getahead_price() != null)
            {
                int temp = 0;
                if (Int32.TryParse(RealPara.real_Policy.getahead_price(), out temp))
                    cbo_ahead_price_Real.SelectedIndex = temp;
            }


            // The delay block that follows runs afterwards and decides the final is_DelaySubmit.
            // For example, instant "1" with delay "0" leaves it false, and setting IsChecked here
            // also fires the radio handlers.
            if (RealPara.real_Policy.getInstantSubmit() == "1")
            {
                rb_InstantSummit.IsChecked = true;
                RealPara.is_DelaySubmit = false;
            }
            else
            {
                rb_InstantSummit.IsChecked = false;
                RealPara.is_DelaySubmit = true;
            }


            if (RealPara.real_Policy.getDelaySubmit() == "1")
            {
                RealPara.is_DelaySubmit = true;
                rb_DelaySummit.IsChecked = true;
            }
            else
            {
                rb_DelaySummit.IsChecked = false;
                RealPara.is_DelaySubmit = false;
            }

            // The saved value is an index into delaySecSubmit, so "3" means 1.5 seconds.
            // SelectionChanged then updates RealPara.delay_Sec_Submit.
            if (RealPara.real_Policy.getDelaySecSubmit() != "" && RealPara.real_Policy.getDelaySecSubmit() != null)
            {
                int temp = 0;
                if (Int32.TryParse(RealPara.real_Policy.getDelaySecSubmit(), out temp))
                    cbo_DelaySecSunmit_Real.SelectedIndex = temp;
            }

            // Setting IsChecked to true fires the Checked handler, which also enables
            // gb_SecSubmitSet_Real. When the saved value is not "1", the group stays disabled as
            // declared in the XAML.
            if (RealPara.real_Policy.getchooseSecAheadSubmit() == "1")
            {
                cb_chooseSecAheadSubmit_Real.IsChecked = true;
                RealPara.is_BidAtLatest = true;
            }
            else
            {
                cb_chooseSecAheadSubmit_Real.IsChecked = false;
                RealPara.is_BidAtLatest = false;
            }
            // The saved value is an index into aheadSec; for example "0" means 1 second and "15"
            // means 9 seconds.
            if (RealPara.real_Policy.getahead_sec() != "" && RealPara.real_Policy.getahead_sec() != null)
            {
                int temp = 0;
                if (Int32.TryParse(RealPara.real_Policy.getahead_sec(), out temp))
                    cbo_ahead_sec_Real.SelectedIndex = temp;
            }

        }
        private void cb_chooseAutoSubmit_Checked(object sender, RoutedEventArgs e)
        {
            RealPara.isAutoSubmit = true;
            this.gb_AutoSubmitSet_Real.IsEnabled = true;
        }

        private void cb_chooseAutoSubmit_Unchecked(object sender, RoutedEventArgs e)
        {
            RealPara.isAutoSubmit = false;
            this.gb_AutoSubmitSet_Real.IsEnabled = false;
        }

        /// <summary>
        /// The value is looked up by the box's index, so a SelectedIndex of -1 would make the list
        /// indexer throw; the box must keep a selection.
        /// </summary>
        private void cbo_ahead_price_Real_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            RealPara.ahead_price = aheadValue[this.cbo_ahead_price_Real.SelectedIndex];
        }

        private void cbo_ahead_sec_Real_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            RealPara.ahead_sec = aheadSec[this.cbo_ahead_sec_Real.SelectedIndex];
        }

        private void cb_chooseSecAheadSubmit_Real_Checked(object sender, RoutedEventArgs e)
        {
            RealPara.is_BidAtLatest = true;
            gb_SecSubmitSet_Real.IsEnabled = true;
        }

        private void cb_chooseSecAheadSubmit_Real_Unchecked(object sender, RoutedEventArgs e)
        {
            RealPara.is_BidAtLatest = false;
            gb_SecSubmitSet_Real.IsEnabled = false;
        }

        /// <summary>
        /// The two radio buttons sit in different parent panels, so WPF does not group them and
        /// this handler unchecks the other one itself. The XAML's IsChecked True fires this during
        /// InitializeComponent before rb_DelaySummit exists, which is why null is checked.
        /// </summary>
        private void rb_InstantSummit_Checked(object sender, RoutedEventArgs e)
        {
            if(rb_DelaySummit!=null)
            {
                rb_DelaySummit.IsChecked = false;
                RealPara.is_DelaySubmit = false;
            }
        }

        /// <summary>
        /// This mirrors the instant handler, turning delayed submission on and unchecking the
        /// instant option.
        /// </summary>
        private void rb_DelaySummit_Checked(object sender, RoutedEventArgs e)
        {
            if (rb_DelaySummit != null)
            {
                rb_InstantSummit.IsChecked = false;
                RealPara.is_DelaySubmit = true;
            }
        }

        /// <summary>
        /// The value is indexed from delaySecSubmit, which holds seconds between 0 and 2 in
        /// half-second steps.
        /// </summary>
        private void cbo_DelaySecSunmit_Real_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            RealPara.delay_Sec_Submit = delaySecSubmit[this.cbo_DelaySecSunmit_Real.SelectedIndex];
        }
    }
}
