/*
 * Empty class with only a parameterless constructor; holds no state.
 */
namespace Core.Mes.Schedule.Comm
{
    public class ServerCallWarp
    {
        public ServerCallWarp()
        {
        }
    }
}
