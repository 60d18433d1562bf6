/*
 * Handles one field of a registration form. Depending on the UnoInputType given to SetData, it
 * shows a text input, three date dropdowns or a country dropdown, checks the entry and shows a
 * pass or fail indicator. Text edits, dropdown changes and the end of editing all run
 * CheckContent, which recomputes IsEnable, posts UnoInputCellEditEndEvent when the value passes
 * and updates the icons through ShowAni. The date dropdowns rebuild the day list from the selected
 * year and month, and the location dropdown maps its index to a country code. Callers read
 * IsEnable, InputText, CountryCode and GetAgeBySelectData once the field is filled.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.ClientSync.Utils;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.Tip;
using Assets.CustomAssets.Scripts.View.Components;
using UnityEngine;
using UnityEngine.UI;

public class UnoInputCell : MonoBehaviour
{
    [SerializeField]
    protected Text InputTxt;
    [SerializeField]
    protected InputField InputBar;
    [SerializeField]
    protected Text PlaceholderTxt;
    [SerializeField]
    protected Text Tips1;
    [SerializeField]
    protected Text Tips2;
    [SerializeField]
    protected Image GreenImg;
    [SerializeField]
    protected Image RedImg;
    [SerializeField]
    protected Image ErrorImg;
    [SerializeField]
    protected Image SureImg;
    [SerializeField]
    protected GameObject CheckingObj;
    [SerializeField]
    protected Button InfoButton;

    [SerializeField]
    protected CodDropDown MonthDropdown;
    [SerializeField]
    protected CodDropDown DayDropdown;
    [SerializeField]
    protected CodDropDown YearDropdown;
    [SerializeField]
    protected CodDropDown LoactiondDropdown;

    /// <summary>
    /// Set by SetData; selects which controls are shown, which rule CheckContent applies and how
    /// InputText is built.
    /// </summary>
    private UnoInputType _inputType;

    /// <summary>
    /// Copy of InputBar.text taken by CheckContent; InputText returns it for the text types.
    /// </summary>
    private string _inputText = string.Empty;

    /// <summary>
    /// Result of the last CheckContent run; false until the first check.
    /// </summary>
    private bool _isEnable;

    /// <summary>
    /// Set from the location dropdown; stays empty until a country other than the placeholder is
    /// chosen.
    /// </summary>
    public string CountryCode = string.Empty;

    /// <summary>
    /// Must be set by the caller before a PasswordRepeat field is checked; while it is empty, the
    /// repeat check never passes.
    /// </summary>
    public string OldPassword = string.Empty;

    /// <summary>
    /// When false, CheckContent accepts any value without applying the type's rule.
    /// </summary>
    private bool _isAutoCheck;

    private void Start()
    {
        // Added once in Start and never removed, unlike the dropdown and info button handlers,
        // which follow OnEnable and OnDisable.
        InputBar.onValueChanged.AddListener(OnEditChange);
        InputBar.onEndEdit.AddListener(OnEditEnd);
    }

    public void SetData(string title, UnoInputType type, string placeHolder = "", string tips = "", bool isAutoCheck = true)
    {
        _inputType = type;
        _isAutoCheck = isAutoCheck;

        if (InputTxt != null)
        {
            InputTxt.text = LangUtil.GetString(title);
        }

        if (PlaceholderTxt != null)
        {
            PlaceholderTxt.text = LangUtil.GetString(placeHolder);
        }

        Tips1.gameObject.SetActive(!string.IsNullOrEmpty(tips));
        Tips1.text = LangUtil.GetString(tips);
        Tips1.gameObject.SetActive(false);
        // Indicators and all input controls are hidden first, so calling SetData again with
        // another type leaves no controls from the previous type visible.
        GreenImg.gameObject.SetActive(false);
        RedImg.gameObject.SetActive(false);
        SureImg.gameObject.SetActive(false);
        ErrorImg.gameObject.SetActive(false);
        CheckingObj.gameObject.SetActive(false);
        InfoButton.gameObject.SetActive(false);

        InputBar.gameObject.SetActive(false);
        DayDropdown.gameObject.SetActive(false);
        MonthDropdown.gameObject.SetActive(false);
        YearDropdown.gameObject.SetActive(false);
        LoactiondDropdown.gameObject.SetActive(false);

        if (_inputType == UnoInputType.Date)
        {
            DayDropdown.gameObject.SetActive(true);
            MonthDropdown.gameObject.SetActive(true);
            YearDropdown.gameObject.SetActive(true);
            // The year range comes from server time, divided by 1000 before conversion, rather
            // than from the device clock.
            DateTime now = Utility.GetDateTime(Utility.GetServerTime() / 1000L);
            int year = now.Year;

            // With server year Y, the loop runs from Y-2 down to Y-99, giving 98 year entries
            // after the placeholder at index 0.
            int endIndex = year - 100;
            year-=2;
            List<string> yearString = new List<string>();
            yearString.Add(LangUtil.GetString("UI_Account_UnoRegisted_DateOfYear"));
            for (int i = year; i > endIndex; i--)
            {
                yearString.Add(i.ToString());
            }
            YearDropdown.SetData(yearString);

            List<string> monthString = new List<string>();
            monthString.Add(LangUtil.GetString("UI_Account_UnoRegisted_DateOfMonth"));
            for (int i = 1; i <= 12; i++)
            {
                monthString.Add(i.ToString());
            }
            MonthDropdown.SetData(monthString);

            List<string> dayString = new List<string>();
            // Starts with all 31 days; UpdateDayDropdown trims the list once year and month are
            // numeric.
            dayString.Add(LangUtil.GetString("UI_Account_UnoRegisted_DateOfDay"));
            for (int i = 1; i <= 31; i++)
            {
                dayString.Add(i.ToString());
            }
            DayDropdown.SetData(dayString);

            UpdateDayDropdown();
        }
        else if (_inputType == UnoInputType.Location)
        {
            LoactiondDropdown.gameObject.SetActive(true);

            List<string> stringArray = new List<string>();
            stringArray.Add(LangUtil.GetString("UI_Account_UnoRegisted_Location"));
            // Countries appear after the placeholder in the enumeration order of GetAllItem;
            // LoactiondDropdownValueChanged walks the same order to map an index back to a
            // country.
            Dictionary<int, UFramework.Country> allItem = GdsManager.Instance.GetGds<GdsCountry>().GetAllItem();
            foreach (var item in allItem)
            {
                stringArray.Add(item.Value.CountryLang);
            }
            LoactiondDropdown.SetData(stringArray);
        }
        else
        {
            InputBar.gameObject.SetActive(true);
        }

        UpdateInfoButton();
    }

    /// <summary>
    /// Shows the info button only for Password fields, then hides it again whenever SureImg is
    /// active, so a valid password hides the hint.
    /// </summary>
    private void UpdateInfoButton()
    {
        switch (_inputType)
        {
            case UnoInputType.Password:
                InfoButton.gameObject.SetActive(true);
                break;
        }

        if (SureImg.gameObject.activeSelf)
        {
            InfoButton.gameObject.SetActive(false);
        }
    }

    private void OnEnable()
    {
        if(InfoButton!=null)
        {
            InfoButton.onClick.AddListener(OnInfoButtonClick);
        }

        // Dropdown handlers are added here and removed in OnDisable, so they fire only while the
        // cell is enabled and do not stack across re-enables.
        if (YearDropdown != null)
        {
            YearDropdown.onValueChanged += YearDropdownValueChanged;
        }

        if (MonthDropdown != null)
        {
            MonthDropdown.onValueChanged += MonthDropdownValueChanged;
        }

        if (DayDropdown != null)
        {
            DayDropdown.onValueChanged += DayDropdownValueChanged;
        }

        if (LoactiondDropdown != null)
        {
            LoactiondDropdown.onValueChanged += LoactiondDropdownValueChanged;
        }
    }

    private void OnDisable()
    {
        if (InfoButton != null)
        {
            InfoButton.onClick.RemoveListener(OnInfoButtonClick);
        }

        if (YearDropdown != null)
        {
            YearDropdown.onValueChanged -= YearDropdownValueChanged;
        }

        if (MonthDropdown != null)
        {
            MonthDropdown.onValueChanged -= MonthDropdownValueChanged;
        }

        if (DayDropdown != null)
        {
            DayDropdown.onValueChanged -= DayDropdownValueChanged;
        }

        if (LoactiondDropdown != null)
        {
            LoactiondDropdown.onValueChanged -= LoactiondDropdownValueChanged;
        }
    }

    /// <summary>
    /// Only the Password type produces a message; for other types showThs stays empty and nothing
    /// is shown. The box has a no-op confirm action and no cancel action.
    /// </summary>
    private void OnInfoButtonClick()
    {
        string showThs = string.Empty;
        switch (_inputType)
        {
            case UnoInputType.Password:
                showThs = "UI_Account_UnoRegisted_PasswordInfo";
                break;
        }
        if (!string.IsNullOrEmpty(showThs))
        {
            MessageBoxInfo info = new MessageBoxInfo();
            info.Contents = LangUtil.GetString("UI_Account_UnoRegisted_PasswordInfo");
            info.ConfirmText = LangUtil.GetString("UI_Common_Confirm");
            info.ConfirnAction = () => { };
            info.CancelText = LangUtil.GetString("UI_Button_Cancel");
            info.CancelAction = null;
            Singleton<MessageBoxManager>.Instance.Show(info);
        }
    }

    private void OnEditChange(string arg0)
    {
        CheckContent();
    }

    private void OnEditEnd(string arg0)
    {
        // Runs the check again at the end of editing, then posts the password text for Password
        // fields. It always posts UnoInputCellEditEndEvent, even when the value failed.
        CheckContent();
        if (_inputType == UnoInputType.Password)
        {
            FunUtil.SafePostEvent(EventHelper.UnoRegisteredPasswordEditEndEvent, InputBar.text);
        }
        FunUtil.SafePostEvent(EventHelper.UnoInputCellEditEndEvent);
    }

    private void LoactiondDropdownValueChanged(int index)
    {
        Dictionary<int, UFramework.Country> allItem = GdsManager.Instance.GetGds<GdsCountry>().GetAllItem();
        // Counting starts at 1 because index 0 is the placeholder; index 0, or an index past the
        // last country, leaves CountryCode unchanged.
        int nowIndex = 1;
        foreach (var item in allItem)
        {
            if (nowIndex == index)
            {
                CountryCode = item.Value.Country_;
                break;
            }

            nowIndex++;
        }
        CheckContent();
    }

    private void YearDropdownValueChanged(int index)
    {
        UpdateDayDropdown();

        CheckContent();
    }

    private void MonthDropdownValueChanged(int index)
    {
        UpdateDayDropdown();

        CheckContent();
    }

    private void DayDropdownValueChanged(int index)
    {
        // Day changes also rebuild the day list, using the new day to decide whether it exceeds
        // the month length.
        UpdateDayDropdown();

        CheckContent();
    }

    private void UpdateDayDropdown()
    {
        string dayText = DayDropdown.GetSelectedText();
        string monthText = MonthDropdown.GetSelectedText();
        string yearText = YearDropdown.GetSelectedText();

        // Any selection whose text is not all digits, such as a placeholder, stops the rebuild, so
        // the day list keeps its current entries.
        Regex reg = new Regex("^[0-9]*$");
        bool isTimeYes = reg.IsMatch(dayText);
        if (isTimeYes)
        {
            isTimeYes = reg.IsMatch(monthText);
        }

        if (isTimeYes)
        {
            isTimeYes = reg.IsMatch(yearText);
        }

        if (!isTimeYes)
        {
            return;
        }

        int year = int.Parse(yearText);
        int month = int.Parse(monthText);
        int day = int.Parse(dayText);
        // DaysInMonth accounts for leap years: month 2 gives 29 days in a leap year and 28
        // otherwise.
        int count = DateTime.DaysInMonth(year, month);
        List<string> dayString = new List<string>();
        dayString.Add(LangUtil.GetString("UI_Account_UnoRegisted_DateOfDay"));
        for (int i = 1; i <= count; i++)
        {
            dayString.Add(i.ToString());
        }
        // The second argument is true when the selected day no longer exists, for example day 31
        // after picking month 4, where count is 30.
        DayDropdown.SetData(dayString, day > count);
    }

    /// <summary>
    /// True shows the valid icons and hides the error icons and CheckingObj; false shows the error
    /// icons. UpdateInfoButton runs afterwards because its result depends on SureImg.
    /// </summary>
    private void ShowAni(bool useable)
    {
        if (useable)
        {
            SureImg.gameObject.SetActive(true);
            GreenImg.gameObject.SetActive(true);
            RedImg.gameObject.SetActive(false);
            ErrorImg.gameObject.SetActive(false);
            CheckingObj.gameObject.SetActive(false);
        }
        else
        {
            SureImg.gameObject.SetActive(false);
            GreenImg.gameObject.SetActive(false);
            RedImg.gameObject.SetActive(true);
            ErrorImg.gameObject.SetActive(true);
        }
        UpdateInfoButton();
    }

    public bool IsEnable
    {
        get { return _isEnable; }
    }

    public string InputText
    {
        get
        {
            string inputString = string.Empty;
            switch (_inputType)
            {
                case UnoInputType.EmailAddress:
                case UnoInputType.Password:
                case UnoInputType.PasswordRepeat:
                case UnoInputType.FirstName:
                case UnoInputType.LastName:
                case UnoInputType.CommunityName:
                    inputString = _inputText;
                    break;
                case UnoInputType.Date:
                    string yearText = YearDropdown.GetSelectedText();
                    string monthText = MonthDropdown.GetSelectedText();
                    string dayText = DayDropdown.GetSelectedText();
                    // Month and day are zero-padded, so month 3 and day 7 give "-03-07" after the
                    // year. Parsing expects numeric selections, which the Date check in
                    // CheckContent requires.
                    monthText = int.Parse(monthText) < 10 ? "0" + monthText : monthText;
                    dayText = int.Parse(dayText) < 10 ? "0" + dayText : dayText;
                    inputString = yearText + "-" + monthText + "-" + dayText;
                    break;
                case UnoInputType.Location:
                    // Location returns the displayed country text, not CountryCode.
                    inputString = LoactiondDropdown.GetSelectedText();
                    break;
            }

            return inputString;
        }
    }

    /// <summary>
    /// Returns 0 when any dropdown still holds a non-numeric selection; otherwise returns the age
    /// computed by GetAgeByBirth.
    /// </summary>
    public int GetAgeBySelectData()
    {
        string yearText = YearDropdown.GetSelectedText();
        string monthText = MonthDropdown.GetSelectedText();
        string dayText = DayDropdown.GetSelectedText();

        Regex reg = new Regex("^[0-9]*$");
        bool isTimeYes = reg.IsMatch(dayText);
        if (isTimeYes)
        {
            isTimeYes = reg.IsMatch(monthText);
        }

        if (isTimeYes)
        {
            isTimeYes = reg.IsMatch(yearText);
        }

        if (!isTimeYes)
        {
            return 0;
        }

        int year = int.Parse(yearText);
        int month = int.Parse(monthText);
        int day = int.Parse(dayText);
        return GetAgeByBirth(year, month, day);
    }
    private int GetAgeByBirth(int birthYear, int birthMonth, int birthDay)
    {   
        //获取当前系统时间
        DateTime dt = System.DateTime.Now;

        //计算周岁
        int age = dt.Year - birthYear;
        // Subtracts a year when this year's birthday has not come yet. For a birth date of month
        // 5, day 10, on month 5, day 9 the age is the year difference minus one. This uses the
        // device clock, unlike the server time behind the year list.
        if (dt.Month < birthMonth || (dt.Month == birthMonth && dt.Day < birthDay))
        {
            age--;
        }

        // A birth date in the future gives 0 rather than a negative age.
        return age < 0 ? 0 : age;
    }

    private void CheckContent()
    {
        // InputBar.text is read for every type, though only the text types use it.
        _inputText = InputBar.text;

        if (!_isAutoCheck)
        {
            _isEnable = true;
        }
        else
        {
            _isEnable = false;
            switch (_inputType)
            {
                case UnoInputType.EmailAddress:
                    Regex emailReg = new Regex(@"^\w+([-+.]\w+)*@\w+([-.]\w+)*\.\w+([-.]\w+)*$");
                    _isEnable = emailReg.IsMatch(_inputText);
                    break;
                case UnoInputType.Password:
                    // Requires 8 to 20 characters with at least one digit and one letter; for
                    // example, "abc12345" passes.
                    Regex passwordReg = new Regex(@"^(?=.*\d)(?=.*[a-zA-Z]).{8,20}$");
                    _isEnable = passwordReg.IsMatch(_inputText);
                    if (_isEnable)
                    {
                        // Rejects any letter repeated three or more times in a row, so "aaab1234"
                        // fails.
                        Regex forbiddonRepeatReg = new Regex(@"([a-zA-Z])(\1){2,}");
                        _isEnable = forbiddonRepeatReg.IsMatch(_inputText) == false;
                    }

                    if (_isEnable)
                    {
                        // Rejects the single quote, double quote, &, < and >.
                        Regex forbiddon2Reg = new Regex(@"['""&<>]+");
                        _isEnable = forbiddon2Reg.IsMatch(_inputText) == false;
                    }
                    break;
                case UnoInputType.PasswordRepeat:
                    _isEnable = !string.IsNullOrEmpty(OldPassword);
                    if (_isEnable)
                    {
                        _isEnable = OldPassword == _inputText;
                    }
                    break;
                case UnoInputType.FirstName:
                case UnoInputType.LastName:
                    // Requires 2 to 100 characters of any kind except line breaks.
                    Regex nameReg = new Regex(@"^.{2,100}$");
                    _isEnable = nameReg.IsMatch(_inputText);
                    break;
                case UnoInputType.CommunityName:
                    // Requires 3 to 25 characters taken only from that class; spaces and other
                    // symbols fail.
                    Regex communityReg = new Regex(@"^[0-9a-zA-Z-_]{3,25}$");
                    _isEnable = communityReg.IsMatch(_inputText);
                    break;
                case UnoInputType.Date:
                    int day = DayDropdown.GetSelectedValue();
                    int month = MonthDropdown.GetSelectedValue();
                    int year = YearDropdown.GetSelectedValue();
                    // A selected value of 0 on any dropdown counts as no choice, so all three must
                    // be set.
                    _isEnable = day != 0 && month != 0 && year != 0;
                    break;
                case UnoInputType.Location:
                    int locationValue = LoactiondDropdown.GetSelectedValue();
                    _isEnable = locationValue !=0;
                    break;
            }
        }

        if (_isEnable)
        {
            // Posted on every passing check, including each keystroke, so listeners can receive it
            // many times during one edit.
            FunUtil.SafePostEvent(EventHelper.UnoInputCellEditEndEvent);
        }

        EDebug.Log((_isEnable ? "CheckContent is true" : "CheckContent is false") + " inputType:" + _inputType);

        ShowAni(_isEnable);
    }
}
