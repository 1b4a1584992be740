namespace Remo_Mortion_Editor
{
    public class RobotInfo
    {
        public int SvoButtonAmount = 32;
        // Per slot: the servo ID, 1000 when the slot is unused, and "ON" when it is in use.
        public int[] SvoSid;
        public string[] SvoOnOff;

        public RobotInfo()
        {
            SvoSid = new int[SvoButtonAmount];
            SvoOnOff = new string[SvoButtonAmount];
            for (int i = 0; i < SvoButtonAmount; i++)
            {
                SvoSid[i] = 1000;
                SvoOnOff[i] = "OFF";
            }
        }
    }
}
