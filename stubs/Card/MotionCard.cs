// Motion/IO card stand-in (a device, not rebuilt): input and output bits and axes that run a
// continuous move until they are stopped, for the host to point BgMove's card delegates at.
// Inputs read 0 when active and 1 when not (IN in CSysPar.cs); outputs are 1 for on.
namespace CardStub
{
    public class MotionCard
    {
        public readonly int[] Inputs = new int[256];
        public readonly int[] Outputs = new int[256];
        public readonly int[] AxisStatus = new int[8];
        public readonly int[] AxisPos = new int[8];
        public readonly float[] AxisSpeed = new float[8];

        public MotionCard()
        {
            for (int i = 0; i < Inputs.Length; i++) Inputs[i] = 1;
        }

        public void SetInput(int index, bool active)
        {
            Inputs[index] = active ? 0 : 1;
        }

        public bool ReadBit(int index, float time, int sign)
        {
            return ReadBit2(index, sign);
        }

        public bool ReadBit2(int index, int sign)
        {
            return Inputs[index] == sign;
        }

        public int WriteBit(int index, int value)
        {
            Outputs[index] = value;
            return 0;
        }

        public int ContinueMove(int axis, int dir)
        {
            AxisStatus[axis] = dir == 0 ? 1 : -1;
            return 0;
        }

        public int SetCommandPos(int axis, int pos)
        {
            AxisPos[axis] = pos;
            return 0;
        }

        public int SetAxisSpeed(int axis, float startv, float acc, float speed)
        {
            AxisSpeed[axis] = speed;
            return 0;
        }

        public int GetStatus(int axis, out int stat)
        {
            stat = AxisStatus[axis];
            return 0;
        }

        public int Stop(int axis)
        {
            AxisStatus[axis] = 0;
            return 0;
        }
    }
}
