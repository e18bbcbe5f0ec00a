/*
 * Callback signatures that pass an integer, with one also carrying an autonext flag.
 */
namespace fenridex
{
    public delegate void buttonserinal(int serinal,bool autonext);
    public delegate void tjuserda (int serinal);
}
