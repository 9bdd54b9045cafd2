using System.CodeDom.Compiler;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace App
{
    /// <summary>
    /// NoticeWindow.xaml에 대한 상호 작용 논리
    /// </summary>
    public sealed partial class NoticeWindow : Window
    {
        public NoticeWindow()
        {
            InitializeComponent();
        }
        /// <summary>
        /// The close image closes without passing any guidance to the launcher, unlike both choices
        /// and the keys.
        /// </summary>
        private void IMG_CLOSE_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            this.Close();
        }

        private void ButtonBorder_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // The guidance goes to the launcher before Close. This text is repeated word for word
            // in Window_KeyDown, so edit both together.
            Launcher.ShowGuidance("자신의 쿠키URL을 자동으로 가져오시려면..." +
                "\r\n1. 확장 프로그램에서 [쿠키 가져오기] 버튼을 클릭해주세요." +
                        "\r\n2. 그럼 쿠키 URL 추출기가 실행될겁니다." +
                        "\r\n3. 확장 프로그램을 실행해준 뒤 이 자리로 돌아와서" +
                        "\r\n 자신의 쿠키 URL을 붙여넣기로 붙여주세요." +
                        "\r\n\r\n※여기에서는 URL을 저장할 수 없으며 오직 쿠키를 추출하기 위한 용도로만 사용됩니다." +
                        "\r\n\r\n추출한 쿠키 URL의 주소를 붙여넣기 해주세요. \r\n\r\n주소값은 메모장이나 기타 다른 곳에 따로 저장하시는 것을 권장합니다.");
            this.Close();
        }

        private void SecondaryBorder_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // This text differs from the first choice only in the opening line and step 2.
            Launcher.ShowGuidance("그럼 쿠키를 자동으로 가져오시려면..." +
                  "\r\n1. 확장 프로그램에서 [쿠키 가져오기] 버튼을 클릭해주세요." +
                  "\r\n2. 그럼 쿠키 추출기가 실행될겁니다." +
                  "\r\n3. 확장 프로그램을 실행해준 뒤 이 자리로 돌아와서" +
                  "\r\n 자신의 쿠키 URL을 붙여넣기로 붙여주세요." +
                  "\r\n\r\n※여기에서는 URL을 저장할 수 없으며 오직 쿠키를 추출하기 위한 용도로만 사용됩니다." +
                  "\r\n\r\n추출한 쿠키 URL의 주소를 붙여넣기 해주세요. \r\n\r\n주소값은 메모장이나 기타 다른 곳에 따로 저장하시는 것을 권장합니다.");
            this.Close();
        }

        private void Window_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Escape || e.Key == Key.Enter)
            {
                // Escape and Enter act like the first choice and pass the same guidance before
                // closing. Other keys do nothing.
                Launcher.ShowGuidance("자신의 쿠키URL을 자동으로 가져오시려면..." +
             "\r\n1. 확장 프로그램에서 [쿠키 가져오기] 버튼을 클릭해주세요." +
             "\r\n2. 그럼 쿠키 URL 추출기가 실행될겁니다." +
             "\r\n3. 확장 프로그램을 실행해준 뒤 이 자리로 돌아와서" +
             "\r\n 자신의 쿠키 URL을 붙여넣기로 붙여주세요." +
             "\r\n\r\n※여기에서는 URL을 저장할 수 없으며 오직 쿠키를 추출하기 위한 용도로만 사용됩니다." +
             "\r\n\r\n추출한 쿠키 URL의 주소를 붙여넣기 해주세요. \r\n\r\n주소값은 메모장이나 기타 다른 곳에 따로 저장하시는 것을 권장합니다.");
                this.Close();
            }
        }
    }
}
