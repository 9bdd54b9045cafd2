/*
 * Drives a sign-up form in which every text field holds its own placeholder text until the user
 * focuses it. Each field has a focus command that clears the placeholder and a lost-focus command
 * that puts the placeholder back when the field is left empty. The lost-focus handlers also set a
 * private pass flag and switch a message between "Visible" and "Hidden". ValidateForm reads those
 * flags in a fixed order and reports the first one that fails. Cancelling asks for confirmation
 * before returning to the sign-in screen, while the OK command goes back to sign-in without
 * asking.
 */
using System;
using System.Text.RegularExpressions;
using System.Windows.Input;

namespace App
{
    public sealed partial class RegisterViewModel : ObservableBase, INamed
    {
        /// <summary>
        /// Used by CloseWindow and CancelSignUp to switch to the sign-in screen; it is set once in
        /// the constructor.
        /// </summary>
        public INavigator navigator;
        public string Name => "signUp";

        /// <summary>
        /// Each property below stores its value in a backing field and raises a change notification
        /// with its name as a literal string. That string must match the property name exactly,
        /// including the capital P of PhoneNumCheckMsg, or bound views will not refresh.
        /// </summary>
        private string _userId;
        public string userId
        {
            get { return _userId; }
            set
            {
                _userId = value;
                RaisePropertyChanged("userId");
            }
        }
        
        private string _idCheckMsg;
        public string idCheckMsg
        {
            get { return _idCheckMsg; }
            set
            {
                _idCheckMsg = value;
                RaisePropertyChanged("idCheckMsg");
            }
        }

        private string _userPwd;
        public string userPwd
        {
            get { return _userPwd; }
            set
            {
                _userPwd = value;
                RaisePropertyChanged("userPwd");
            }
        }

        private string _pwdCheckMsg;
        public string pwdCheckMsg
        {
            get { return _pwdCheckMsg; }
            set
            {
                _pwdCheckMsg = value;
                RaisePropertyChanged("pwdCheckMsg");
            }
        }

        private string _userPwdConfirm;
        public string userPwdConfirm
        {
            get { return _userPwdConfirm; }
            set
            {
                _userPwdConfirm = value;
                RaisePropertyChanged("userPwdConfirm");
            }
        }

        private string _userName;
        public string userName
        {
            get { return _userName; }
            set
            {
                _userName = value;
                RaisePropertyChanged("userName");
            }
        }

        private string _userEmail;
        public string userEmail
        {
            get { return _userEmail; }
            set
            {
                _userEmail = value;
                RaisePropertyChanged("userEmail");
            }
        }

        private string _emailCheckMsg;
        public string emailCheckMsg
        {
            get { return _emailCheckMsg; }
            set
            {
                _emailCheckMsg = value;
                RaisePropertyChanged("emailCheckMsg");
            }
        }

        private string _emailConfirm;
        public string emailConfirm
        {
            get { return _emailConfirm; }
            set
            {
                _emailConfirm = value;
                RaisePropertyChanged("emailConfirm");
            }
        }

        private string _userPhoneNum;
        public string userPhoneNum
        {
            get { return _userPhoneNum; }
            set
            {
                _userPhoneNum = value;
                RaisePropertyChanged("userPhoneNum");
            }
        }

        private string _PhoneNumCheckMsg;
        public string PhoneNumCheckMsg
        {
            get { return _PhoneNumCheckMsg; }
            set
            {
                _PhoneNumCheckMsg = value;
                RaisePropertyChanged("PhoneNumCheckMsg");
            }
        }

        /// <summary>
        /// The visibility properties hold the text "Visible" or "Hidden" rather than an enum value,
        /// and each one starts as "Hidden" so that no message shows before its field has been
        /// checked.
        /// </summary>
        private string _idAlreadyCheckMsgVisible = "Hidden";
        public string idAlreadyCheckMsgVisible
        {
            get { return _idAlreadyCheckMsgVisible; }
            set
            {
                _idAlreadyCheckMsgVisible = value;
                RaisePropertyChanged("idAlreadyCheckMsgVisible");
            }
        }

        private string _pwdCheckMsgVisible = "Hidden";
        public string pwdCheckMsgVisible
        {
            get { return _pwdCheckMsgVisible; }
            set
            {
                _pwdCheckMsgVisible = value;
                RaisePropertyChanged("pwdCheckMsgVisible");
            }
        }

        private string _pwdConfirmCheckMsgVisible = "Hidden";
        public string pwdConfirmCheckMsgVisible
        {
            get { return _pwdConfirmCheckMsgVisible; }
            set
            {
                _pwdConfirmCheckMsgVisible = value;
                RaisePropertyChanged("pwdConfirmCheckMsgVisible");
            }
        }

        private string _nameCheckMsgVisible = "Hidden";
        public string nameCheckMsgVisible
        {
            get { return _nameCheckMsgVisible; }
            set
            {
                _nameCheckMsgVisible = value;
                RaisePropertyChanged("nameCheckMsgVisible");
            }
        }

        private string _emailCheckMsgVisible = "Hidden";
        public string emailCheckMsgVisible
        {
            get { return _emailCheckMsgVisible; }
            set
            {
                _emailCheckMsgVisible = value;
                RaisePropertyChanged("emailCheckMsgVisible");
            }
        }

        private string _phoneNumCheckMsgVisible = "Hidden";
        public string phoneNumCheckMsgVisible
        {
            get { return _phoneNumCheckMsgVisible; }
            set
            {
                _phoneNumCheckMsgVisible = value;
                RaisePropertyChanged("phoneNumCheckMsgVisible");
            }
        }

        /// <summary>
        /// Each command is built on first read through the ?? pattern and cached, so every later
        /// read returns the same instance. Each one ignores its command parameter.
        /// </summary>
        private ICommand _CancelCommand;
        public ICommand CancelCommand => _CancelCommand ?? (_CancelCommand = new RelayCommand(p => CancelSignUp()));

        private ICommand _IdLostFocusCommand;
        public ICommand IdLostFocusCommand => _IdLostFocusCommand ?? (_IdLostFocusCommand = new RelayCommand(p => ValidateIdField("idCheck")));

        private ICommand _IdFocusCommand;
        public ICommand IdFocusCommand => _IdFocusCommand ?? (_IdFocusCommand = new RelayCommand(p => ClearPlaceholder("id")));

        private ICommand _PwdLostFocusCommand;
        /// <summary>
        /// The empty string selects the password branch of ValidatePasswordField; the confirm
        /// command below passes any other text to select the confirm branch.
        /// </summary>
        public ICommand PwdLostFocusCommand => _PwdLostFocusCommand ?? (_PwdLostFocusCommand = new RelayCommand(p => ValidatePasswordField("")));

        private ICommand _PwdFocusCommand;
        public ICommand PwdFocusCommand => _PwdFocusCommand ?? (_PwdFocusCommand = new RelayCommand(p => ClearPlaceholder("pwd")));

        private ICommand _PwdConfirmLostFocusCommand;
        public ICommand PwdConfirmLostFocusCommand => _PwdConfirmLostFocusCommand ?? (_PwdConfirmLostFocusCommand = new RelayCommand(p => ValidatePasswordField("Not Empty")));

        private ICommand _PwdConfirmFocusCommand;
        public ICommand PwdConfirmFocusCommand => _PwdConfirmFocusCommand ?? (_PwdConfirmFocusCommand = new RelayCommand(p => ClearPlaceholder("pwdConfirm")));

        private ICommand _NameLostFocusCommand;
        public ICommand NameLostFocusCommand => _NameLostFocusCommand ?? (_NameLostFocusCommand = new RelayCommand(p => ValidateNameField()));

        private ICommand _NameFocusCommand;
        public ICommand NameFocusCommand => _NameFocusCommand ?? (_NameFocusCommand = new RelayCommand(p => ClearPlaceholder("name")));

        private ICommand _EmailLostFocusCommand;
        /// <summary>
        /// Leaving the email address only restores its placeholder and sets no flag; email
        /// acceptance comes only from the code field's handler.
        /// </summary>
        public ICommand EmailLostFocusCommand => _EmailLostFocusCommand ?? (_EmailLostFocusCommand = new RelayCommand(p => RestoreEmailPlaceholder()));

        private ICommand _EmailFocusCommand;
        public ICommand EmailFocusCommand => _EmailFocusCommand ?? (_EmailFocusCommand = new RelayCommand(p => ClearPlaceholder("email")));

        private ICommand _emailConfirmLostFocusCommand;
        public ICommand emailConfirmLostFocusCommand => _emailConfirmLostFocusCommand ?? (_emailConfirmLostFocusCommand = new RelayCommand(p => ConfirmEmailCode("")));

        private ICommand _PhoneNumLostFocusCommand;
        public ICommand PhoneNumLostFocusCommand => _PhoneNumLostFocusCommand ?? (_PhoneNumLostFocusCommand = new RelayCommand(p => ValidatePhoneNumField()));

        private ICommand _PhoneNumFocusCommand;
        public ICommand PhoneNumFocusCommand => _PhoneNumFocusCommand ?? (_PhoneNumFocusCommand = new RelayCommand(p => ClearPlaceholder("phoneNum")));

        private ICommand _SignOkCommand;
        public ICommand SignOkCommand => _SignOkCommand ?? (_SignOkCommand = new RelayCommand(p => CloseWindow()));

        /// <summary>
        /// All pass flags start false and are changed only by the lost-focus handlers. ValidateForm
        /// therefore fails for any field whose handler has never run with non-empty text.
        /// </summary>
        private bool isPhoneNumCorrect = false;
        private bool isEmailConfirmed = false;
        private string emailMsgColor = "";

        private bool isIdChecked = false;
        private bool isPwdCorrect = false;
        private bool isPwdConfirmCorrect = false;
        private bool isNameCorrect = false;

        /// <summary>
        /// Every placeholder set here must equal the literal that ClearPlaceholder compares
        /// against, or focusing the field will not clear it. Assigning through the properties also
        /// raises change notifications, so bound views show the initial text.
        /// </summary>
        public RegisterViewModel(INavigator navigator)
        {
            this.navigator = navigator;
            userId = "아이디";
            idCheckMsg = "성명";
            userPwd = "비밀번호";
            pwdCheckMsg = "8~16자의 영문, 숫자 또는 특수문자를 필수적으로 포함하는 조합 (공백 제외)";
            userPwdConfirm = "비밀번호 확인";
            userName = "성명";
            userEmail = "이메일 주소";
            emailCheckMsg = "인증번호 입력";
            emailConfirm = "인증번호 입력";
            userPhoneNum = "휴대폰 번호 입력";
            PhoneNumCheckMsg = "하이픈(-) 생략 입력";
        }

        /// <summary>
        /// Unlike CancelSignUp, this goes straight to the sign-in screen with no confirm prompt.
        /// </summary>
        public void CloseWindow()
        {
            navigator.ShowScreen(ScreenNavigator.Screen_SignIn);
        }

        /// <summary>
        /// The checks run in the order id, password, password confirm, name, email code and phone
        /// number. Only the first failing flag gets a message before the method returns false. For
        /// example, if the password and the name are both wrong, only the password message is
        /// shown. The method returns true only when all six flags are set.
        /// </summary>
        public bool ValidateForm()
        {
            string msg = String.Empty;
            if (isIdChecked == false)
            {
                msg = "아이디를 확인해 주세요.";
                Launcher.Show(null, msg, null, null, Launcher.IconType.User);
                return false;
            }
            else if (isPwdCorrect == false)
            {
                msg = "비밀번호를 다시 입력해 주세요.";
                Launcher.Show(null, msg, null, null, Launcher.IconType.User);
                return false;
            }
            else if (isPwdConfirmCorrect == false)
            {
                msg = "비밀번호 확인을 다시 입력해 주세요.";
                Launcher.Show(null, msg, null, null, Launcher.IconType.User);
                return false;
            }
            else if (isNameCorrect == false)
            {
                msg = "성명";
                Launcher.Show(null, msg, null, null, Launcher.IconType.User);
                return false;
            }
            else if (isEmailConfirmed == false)
            {
                msg = "이메일 인증이 필요합니다.";
                Launcher.Show(null, msg, null, null, Launcher.IconType.User);
                return false;
            }
            else if (isPhoneNumCorrect == false)
            {
                msg = "올바른 휴대폰 번호 형식이 아닙니다.";
                Launcher.Show(null, msg, null, null, Launcher.IconType.User);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Any non-empty text counts as a correct phone number, since nothing checks digits or
        /// length. Empty text restores the placeholder and the hint, shows the message and clears
        /// the flag. A null value is not equal to String.Empty, so it takes the accepting branch.
        /// </summary>
        public void ValidatePhoneNumField()
        {
            if (userPhoneNum == String.Empty)
            {
                userPhoneNum = "휴대폰 번호 입력";
                PhoneNumCheckMsg = "하이픈(-) 생략 입력";
                phoneNumCheckMsgVisible = "Visible";
                isPhoneNumCorrect = false;
            }
            else
            {
                phoneNumCheckMsgVisible = "Hidden";
                isPhoneNumCorrect = true;
            }
        }

        /// <summary>
        /// Handles the id field's lost focus; the argument is not used. Empty text restores the
        /// placeholder and shows the id message.
        /// </summary>
        public void ValidateIdField(string field)
        {
            // The comparison is with String.Empty only, so text made of spaces is accepted and
            // sets the flag.
            if (userId == String.Empty)
            {
                userId = "아이디";
                idAlreadyCheckMsgVisible = "Visible";
                isIdChecked = false;
            }
            else
            {
                idAlreadyCheckMsgVisible = "Hidden";
                isIdChecked = true;
            }
        }

        /// <summary>
        /// Handles the email code field's lost focus; the argument is not used. Empty text restores
        /// the placeholder and shows the email message.
        /// </summary>
        public void ConfirmEmailCode(string code)
        {
            // Any non-empty code is accepted, because the text is not compared with any expected
            // value here.
            if (emailConfirm == String.Empty)
            {
                emailConfirm = "인증번호 입력";
                emailCheckMsgVisible = "Visible";
                isEmailConfirmed = false;
            }
            else
            {
                emailCheckMsgVisible = "Hidden";
                isEmailConfirmed = true;
            }
        }

        /// <summary>
        /// Only empty text is replaced; any other text, including the placeholder itself, is left
        /// as it is.
        /// </summary>
        public void RestoreEmailPlaceholder()
        {
            if (userEmail == String.Empty)
            {
                userEmail = "이메일 주소";
            }
        }

        /// <summary>
        /// Navigation back to sign-in happens only when Launcher.Confirmed is true, read right
        /// after the confirm prompt.
        /// </summary>
        public void CancelSignUp()
        {
            // Launcher.Confirmed is read right after ShowConfirm returns. The check relies on
            // ShowConfirm having recorded the user's answer by then.
            Launcher.ShowConfirm("", "저장 하지 않고 닫으시겠습니까?", null, System.Windows.Application.Current.MainWindow);
            if (Launcher.Confirmed == false) { return; }
            navigator.ShowScreen(ScreenNavigator.Screen_SignIn);
        }

        /// <summary>
        /// Text is cleared only when it still equals that field's placeholder, so text the user
        /// typed survives a focus. A field key that matches no case does nothing.
        /// </summary>
        public void ClearPlaceholder(string field)
        {
            switch (field)
            {
                case "id":
                    if (userId == "아이디") userId = string.Empty;
                    break;
                case "pwd":
                    if (userPwd == "비밀번호") userPwd = string.Empty;
                    break;
                case "pwdConfirm":
                    if (userPwdConfirm == "비밀번호 확인") userPwdConfirm = string.Empty;
                    break;
                case "name":
                    if (userName == "성명") userName = string.Empty;
                    break;
                case "email":
                    if (userEmail == "이메일 주소") userEmail = string.Empty;
                    break;
                case "emailConfirm":
                    if (emailConfirm == "인증번호 입력") emailConfirm = string.Empty;
                    break;
                case "phoneNum":
                    if (userPhoneNum == "휴대폰 번호 입력") userPhoneNum = string.Empty;
                    break;
            }
        }

        /// <summary>
        /// Either pattern is enough to pass. Both patterns are built again on every call, and a
        /// null text makes Regex.IsMatch throw ArgumentNullException.
        /// </summary>
        public static bool IsValidPassword(string text)
        {
            bool isFormatCorrect = false;
            // The three lookaheads require a letter, a digit and one of the listed symbols
            // somewhere in the text, and the anchors hold the whole text to 8~16 characters. For
            // example, "abc12345!" passes and "abcdefgh" fails for lack of a digit and a symbol.
            Regex regex = new Regex("^(?=.*[a-zA-Z])(?=.*[0-9])(?=.*[ !\"#$%&'()*+,-./:;<=>?@[\\\\\\]^_`{|}~]).{8,16}$");
            var isMatch = regex.IsMatch(text);
            // This second pattern accepts as the symbol any non-word character, '|' or '_', so it
            // also passes symbols missing from the first list. For example, "abc1234€" has 8
            // characters, a letter, a digit and "€", which is a non-word character, so it fails
            // the first pattern and passes this one.
            Regex regex2 = new Regex("^(?=.*[0-9])(?=.*[A-Za-z])(?=.*[\\W|_]).{8,16}$");
            var isMatch2 = regex2.IsMatch(text);
            if (isMatch || isMatch2 == true)
            {
                isFormatCorrect = true;
            }

            return isFormatCorrect;
        }

        /// <summary>
        /// The argument only picks a branch: empty text checks the password and any other text
        /// checks the confirm field. The password branch can call this method once more with "Not
        /// Empty", which runs the confirm branch, so the calls cannot go deeper than one step.
        /// </summary>
        public void ValidatePasswordField(string text = "")
        {
            if (text == String.Empty)
            {
                // When the user leaves the field empty, the placeholder comes back, the prompt
                // message is shown and the flag is cleared.
                if (userPwd == String.Empty)
                {
                    userPwd = "비밀번호";
                    pwdCheckMsg = "비밀번호를 입력해 주세요.";
                    pwdCheckMsgVisible = "Visible";
                    isPwdCorrect = false;
                }
                else
                {
                    // A password that fails both patterns in IsValidPassword shows the message and
                    // clears the flag.
                    if (IsValidPassword(userPwd) == false)
                    {
                        pwdCheckMsg = "비밀번호";
                        pwdCheckMsgVisible = "Visible";
                        isPwdCorrect = false;
                    }
                    else if (userPwd.Length < 8)
                    {
                        pwdCheckMsg = "비밀번호";
                        pwdCheckMsgVisible = "Visible";
                        isPwdCorrect = false;
                    }
                    else
                    {
                        // When the password is accepted and the confirm field holds real text, the
                        // confirm check runs again. This keeps its flag in step with the new
                        // password. For example, a confirm of "abc12345!" stops matching once the
                        // password becomes "abc12345?", and its message is shown.
                        pwdCheckMsgVisible = "Hidden";
                        isPwdCorrect = true;
                        if (userPwdConfirm != String.Empty && userPwdConfirm != "비밀번호 확인")
                        {
                            ValidatePasswordField("Not Empty");
                        }
                    }
                }
            }
            else
            {
                // An empty confirm field gets its placeholder back, shows the confirm message and
                // clears the confirm flag.
                if (userPwdConfirm == String.Empty)
                {
                    pwdConfirmCheckMsgVisible = "Visible";
                    userPwdConfirm = "비밀번호 확인";
                    isPwdConfirmCorrect = false;
                }
                else
                {
                    // This is an ordinal string comparison, so case and spacing must match
                    // exactly. For example, "Abc12345!" does not match "abc12345!".
                    if (userPwdConfirm != userPwd)
                    {
                        pwdConfirmCheckMsgVisible = "Visible";
                        isPwdConfirmCorrect = false;
                    }
                    else
                    {
                        pwdConfirmCheckMsgVisible = "Hidden";
                        isPwdConfirmCorrect = true;
                    }
                }
            }
        }

        /// <summary>
        /// Any non-empty name is accepted. Empty text restores the placeholder, shows the name
        /// message and clears the flag.
        /// </summary>
        public void ValidateNameField()
        {
            if (userName == String.Empty)
            {
                userName = "성명";
                nameCheckMsgVisible = "Visible";
                isNameCorrect = false;
            }
            else
            {
                nameCheckMsgVisible = "Hidden";
                isNameCorrect = true;
            }
        }
    }
}
