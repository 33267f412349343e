namespace IxveLix
{
    /// <summary>
    /// The demo login on a version "5" PBX: the same account check as LoginForm, but a refused
    /// account closes it with No, and SIPPhone_Load shows the error and quits.
    /// </summary>
    public class LoginDemoForm : LoginForm
    {
        public LoginDemoForm()
        {
            closeOnError = true;
            Text = "IxveLix Demo - Login";
        }
    }
}
