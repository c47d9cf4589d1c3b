/*
 * Keeps the given login form and, on construction, connects through it with fixed credentials.
 */
using EvleRio;
using Shared;

namespace QuadaVo
{
    public class Class1
    {

       
        private ILoginForm iLoginForm = null;
        public Class1(ILoginForm iLoginFormF)
        {
            iLoginForm = iLoginFormF;
            iLoginForm.Connect("demo.user", "PASSWORD_PLACEHOLDER");
        }

    }
}
