namespace App.Tests
{
    using System.Collections.Generic;
    using Xunit;

    public class ViewModelTests
    {
        private static List<string> Record(ObservableBase model)
        {
            List<string> names = new List<string>();
            model.PropertyChanged += (sender, e) => names.Add(e.PropertyName);
            return names;
        }

        [Fact]
        public void SignInStoresUserIdAndNotifies()
        {
            LoginViewModel login = (LoginViewModel)new ScreenNavigator().Screens[0];
            List<string> names = Record(login);
            login.SignIn("someone");
            Assert.Equal("someone", login.userId);
            Assert.Equal(new[] { "userId" }, names);
        }

        [Fact]
        public void GotoMainCommandSwitchesTheNavigatorsScreen()
        {
            ScreenNavigator navigator = new ScreenNavigator { CurrentScreen = 2 };
            List<string> names = Record(navigator);
            ((LoginViewModel)navigator.Screens[0]).GotoMainCommand.Execute(null);
            Assert.Equal(0, navigator.CurrentScreen);
            Assert.Equal(new[] { "CurrentScreen" }, names);
        }

        [Fact]
        public void SignOkCommandGoesBackToSignIn()
        {
            ScreenNavigator navigator = new ScreenNavigator { CurrentScreen = 1 };
            RegisterViewModel register = (RegisterViewModel)navigator.Screens[1];
            Assert.True(register.SignOkCommand.CanExecute(null));
            register.SignOkCommand.Execute(null);
            Assert.Equal(ScreenNavigator.Screen_SignIn, navigator.CurrentScreen);
        }

        [Fact]
        public void FocusClearsOnlyItsOwnPlaceholderAndLostFocusRestoresIt()
        {
            RegisterViewModel register = new RegisterViewModel(new ScreenNavigator());
            register.IdFocusCommand.Execute(null);
            Assert.Equal(string.Empty, register.userId);
            Assert.Equal("비밀번호", register.userPwd);
            register.IdLostFocusCommand.Execute(null);
            Assert.Equal("아이디", register.userId);
            Assert.Equal("Visible", register.idAlreadyCheckMsgVisible);

            register.ClearPlaceholder("emailConfirm");
            register.emailConfirmLostFocusCommand.Execute(null);
            Assert.Equal("인증번호 입력", register.emailConfirm);
            Assert.Equal("Visible", register.emailCheckMsgVisible);

            register.userName = "typed";
            register.NameFocusCommand.Execute(null);
            Assert.Equal("typed", register.userName);
        }

        [Fact]
        public void PasswordRules()
        {
            Assert.True(RegisterViewModel.IsValidPassword("abc12345!"));
            Assert.False(RegisterViewModel.IsValidPassword("abcdefgh"));
            Assert.False(RegisterViewModel.IsValidPassword("a1!"));

            RegisterViewModel register = new RegisterViewModel(new ScreenNavigator());
            register.PwdFocusCommand.Execute(null);
            register.PwdLostFocusCommand.Execute(null);
            Assert.Equal("비밀번호", register.userPwd);
            Assert.Equal("Visible", register.pwdCheckMsgVisible);

            register.userPwd = "abcdefgh";
            register.PwdLostFocusCommand.Execute(null);
            Assert.Equal("Visible", register.pwdCheckMsgVisible);

            register.userPwdConfirm = "abc12345!";
            register.PwdConfirmLostFocusCommand.Execute(null);
            Assert.Equal("Visible", register.pwdConfirmCheckMsgVisible);

            register.userPwd = "abc12345!";
            register.PwdLostFocusCommand.Execute(null);
            Assert.Equal("Hidden", register.pwdCheckMsgVisible);
            Assert.Equal("Hidden", register.pwdConfirmCheckMsgVisible);

            register.userPwdConfirm = string.Empty;
            register.PwdConfirmLostFocusCommand.Execute(null);
            Assert.Equal("비밀번호 확인", register.userPwdConfirm);
            Assert.Equal("Visible", register.pwdConfirmCheckMsgVisible);
        }

        [Fact]
        public void ValidateFormPassesAfterEveryFieldHasPassed()
        {
            RegisterViewModel register = new RegisterViewModel(new ScreenNavigator());
            register.userId = "someone";
            register.IdLostFocusCommand.Execute(null);
            register.userPwd = "abc12345!";
            register.PwdLostFocusCommand.Execute(null);
            register.userPwdConfirm = "abc12345!";
            register.PwdConfirmLostFocusCommand.Execute(null);
            register.userName = "name";
            register.NameLostFocusCommand.Execute(null);
            register.emailConfirm = "123456";
            register.emailConfirmLostFocusCommand.Execute(null);
            register.userPhoneNum = "01012345678";
            register.PhoneNumLostFocusCommand.Execute(null);
            Assert.True(register.ValidateForm());
        }

        [Fact]
        public void PageDocumentNotifiesOnEveryAssignment()
        {
            PageDocument document = new PageDocument();
            Assert.NotSame(document.HeadData, new PageDocument().HeadData);
            List<string> names = Record(document);
            document.Index = document.Index;
            document.HeadData = document.HeadData;
            document.Content = document.Content;
            document.Contents = document.Contents;
            Assert.Equal(4, names.Count);

            names = Record(document.HeadData);
            document.HeadData.Index = 1;
            document.HeadData.HeaderWord = "word";
            Assert.Equal(2, names.Count);
        }
    }
}
