// Stand-in for the USB licence stick, a device that is not on this machine. It finds no stick:
// checkUsbStick answers false whatever it is asked, so the licence check in MainForm stays in
// force and shows "Keine Lizenz vorhanden!".
namespace MiroZaPro
{
    /// <summary>
    /// Stand-in: Prüfung des Lizenz-USB-Sticks, findet keinen Stick
    /// </summary>
    public static class UsbStick
    {
        /// <summary>
        /// Sucht den Lizenzstick mit der Geräte-Id; der Stand-in findet keinen.
        /// </summary>
        /// <param name="id">Geräte-Id (Vid/Pid) des Sticks</param>
        /// <param name="active">vom Stand-in nicht ausgewertet</param>
        /// <param name="debug">vom Stand-in nicht ausgewertet</param>
        /// <returns>immer false</returns>
        public static bool checkUsbStick(string id, bool active, bool debug)
        {
            return false;
        }
    }
}
