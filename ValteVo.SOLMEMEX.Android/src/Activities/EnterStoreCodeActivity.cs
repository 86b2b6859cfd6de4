/*
 * Lets the user type a store code into an EditText while four TextViews each show one character of
 * it. Text changes go to UserChangedStoreCode, which writes the upper-cased text into
 * ViewModel.StoreCode, but only while it is no longer than StoreCodeLength. A binding carries the
 * view model's StoreCode back to this activity's StoreCode property, whose setter redraws the four
 * cells and clears the input once the view model's code is empty.
 */
using System.Linq;
using Android.App;
using Android.Content;
using Android.Support.Design.Widget;
using Android.Support.V4.Content;
using Android.Text;
using Android.Util;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using MvvmCross.Platform;
using MvvmCross.Binding.BindingContext;
using ValteVo.SOLMEMEX.Android.Activities.Base;
using ValteVo.SOLMEMEX.ViewModels.ViewModels;

namespace ValteVo.SOLMEMEX.Android.Activities
{
    /// <summary>
    /// Opens with the soft keyboard shown.
    /// </summary>
    [Activity(WindowSoftInputMode = SoftInput.StateVisible)]
    public class EnterStoreCodeActivity : BaseActivity<EnterStoreCodeViewModel>
    {
        EditText _storeCodeInput;
        TextView _codeChar01;
        TextView _codeChar02;
        TextView _codeChar03;
        TextView _codeChar04;
       
        string _storeCode;
        public string StoreCode
        {
            get { return _storeCode; }
            // Every assignment, including those made by the binding, redraws the character cells.
            set { _storeCode = value; OnStoreCodeChanged(); }
        }

        protected override int LayoutResourceId
        {
            get { return Resource.Layout.view_enter_store_code; }
        }

        protected override void SetupViews()
        {
            base.SetupViews();

            View inputView = FindViewById<View>(Resource.Id.store_code);
            // The handler reads _storeCodeInput, which is assigned below; this works because
            // clicks arrive only after SetupViews returns.
            inputView.Click += (sender, e) =>
            {
                _storeCodeInput.RequestFocusFromTouch();
                ShowSoftInput();
            };

            _storeCodeInput = FindViewById<EditText>(Resource.Id.store_code_input);
            _storeCodeInput.TextChanged += UserChangedStoreCode;

            _codeChar01 = FindViewById<TextView>(Resource.Id.code_01);
            _codeChar02 = FindViewById<TextView>(Resource.Id.code_02);
            _codeChar03 = FindViewById<TextView>(Resource.Id.code_03);
            _codeChar04 = FindViewById<TextView>(Resource.Id.code_04);

            var bindingSet = this.CreateBindingSet<EnterStoreCodeActivity, EnterStoreCodeViewModel>();
            // Changes to the view model's StoreCode set this activity's StoreCode, so the cells
            // follow the view model.
            bindingSet.Bind(this).For(v => v.StoreCode).To(vm => vm.StoreCode);
            bindingSet.Apply();

            _storeCodeInput.RequestFocus();
            _storeCodeInput.Selected = true;
        }

        void ShowSoftInput()
        {
            InputMethodManager imm = (InputMethodManager) GetSystemService(Context.InputMethodService);
            imm.ShowSoftInput(_storeCodeInput, ShowFlags.Implicit);
        }

        void HideSoftInput()
        {
            InputMethodManager imm = (InputMethodManager) GetSystemService(Context.InputMethodService);
            imm.HideSoftInputFromWindow(_storeCodeInput.WindowToken, HideSoftInputFlags.None);
        }

        void OnStoreCodeChanged()
        {
            // Each cell shows one position or stays blank: "AB" gives "A", "B", "", "".
            _codeChar01.Text = StoreCode.Length > 0 ? StoreCode[0].ToString() : string.Empty;
            _codeChar02.Text = StoreCode.Length > 1 ? StoreCode[1].ToString() : string.Empty;
            _codeChar03.Text = StoreCode.Length > 2 ? StoreCode[2].ToString() : string.Empty;
            _codeChar04.Text = StoreCode.Length > 3 ? StoreCode[3].ToString() : string.Empty;

            if (string.IsNullOrEmpty(ViewModel.StoreCode))
            {
                // When the view model resets the code, the typed text is cleared too; this raises
                // TextChanged again with empty text.
                _storeCodeInput.Text = string.Empty;
            }
        }

        void UserChangedStoreCode(object sender, global::Android.Text.TextChangedEventArgs e)
        {
            // Text longer than StoreCodeLength is ignored, so the view model keeps its previous
            // value.
            if (e.Text.Count() <= EnterStoreCodeViewModel.StoreCodeLength)
            {
                if (e.Text.Count() == EnterStoreCodeViewModel.StoreCodeLength)
                {
                    // The keyboard is hidden as soon as the code is complete.
                    HideSoftInput();
                }
                ViewModel.StoreCode = e.Text?.ToString()?.ToUpper();
            }
        }
    }
}
