/*
 * A dbLogic subclass whose Open always reports success and whose Close does nothing.
 */
namespace Garmeno.Database
{
    public class socketLogic : dbLogic
    {
        public socketLogic() : base() { }

        public override bool Open()
        {
            return true;
        }

        public override void Close()
        {
        }
    }
}
