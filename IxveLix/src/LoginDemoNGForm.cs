namespace IxveLix
{
    /// <summary>
    /// The demo login on a version "6" PBX (user@domain): a refused account closes it with No.
    /// </summary>
    public class LoginDemoNGForm : LoginForm
    {
        public LoginDemoNGForm()
        {
            closeOnError = true;
            Text = "IxveLix NG Demo - Login";
        }
    }
}
