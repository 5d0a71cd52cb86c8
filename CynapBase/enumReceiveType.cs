/*
 * Named numeric codes grouped in separate ranges: polling add and remove, queue placement, showing
 * or hiding user-data settings and cloud login pages, cloud service connections, local and cloud
 * source presses, and turning the meeting display on or off.
 */
namespace CynapBase
{
      internal enum ReceiveType
        {
        	None = 0,
            pollHighAdd = 1,
            pollMedAdd = 2,
            pollLowAdd = 3,        	
        	pollHighRemove = 4,
            pollMedRemove = 5,
            pollLowRemove = 6,

            addToQueueStart = 10,
            addToQueueEnd = 11,
            addToUserQueue = 12,            

            delayUserQueue = 15,
            
            hideUserDataSettings = 20,
            showUserDataSettings = 21,
            hideBoxLoginPage = 30,
            showBoxLoginPage = 31,
            hideJianguoyunLoginPage = 32,
            showJianguoyunLoginPage = 33,
            hideWebDAVLoginPage = 34,
            showWebDAVLoginPage = 35,
            connectDropbox = 36,
            connectGoogleDrive = 37,
            connectOneDrive = 38,

            pressSourceLocal = 60,
            pressSourceCloud = 61,

            setvMeetingDisplayOn = 70,
            setvMeetingDisplayOff = 71
        }

}
