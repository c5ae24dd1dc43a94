namespace FeanorConfig
{
    public static class Globals
    {
        // The RS485 address of the chamber controller as two characters. It starts at "01", the
        // start value of RS485_Comm's address box.
        public static string RSaddress = "01";
    }
}
