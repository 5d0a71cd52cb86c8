/*
 * Checks all 33 key and action inputs. Each writes CB01 with the key's position in keys plus one
 * and the action's position plus one, e.g. PULSE_TOOLBOX gives 0B 03.
 */
using Xunit;

namespace Cynap.Tests
{
    public class RemoteControlTests
    {
        [Fact]
        public void Every_key_input_sends_its_key_and_action_to_the_device()
        {
            var rig = new Rig();
            rig.Is("Main.POWER_ON_FB", "1");
            string[] keys = { "LEFT", "RIGHT", "UP", "DOWN", "OK", "MENU", "RED", "GREEN", "YELLOW", "BLUE", "TOOLBOX" };
            string[] acts = { "PRESS", "RELEASE", "PULSE" };
            for (int k = 0; k < keys.Length; k++)
                for (int a = 0; a < acts.Length; a++)
                    rig.Sends("RemoteControl." + acts[a] + "_" + keys[k], string.Format("09 CB 01 02 {0:X2} {1:X2}", k + 1, a + 1));
        }
    }
}
