/*
 * RcuScene ties a hotel id to an import configuration that lists custom scenes, each with id,
 * name, icon, description and corpus strings, like SceneModeItem but without isDisplayScreen.
 * ApiResult is a separate status reply whose Result is a bool, not an object.
 */
using System.Collections.Generic;

namespace Domain.IoTAliGenieEntity
{
    public class RcuScene
    {
        public string HotelId { get; set; }
        public ImportHotelConfig ImportHotelConfig { get; set; }
    }
    public class ImportHotelConfig
    {
        public List<RcuCustomScenes> RcuCustomScenes { get; set; }
    }

    public class RcuCustomScenes
    {
        public string SceneId { get; set; }
        public string Name { get; set; }
        public string Icon { get; set; }
        public string Description { get; set; }
        public List<string> CorpusList { get; set; }
    }


    public class ApiResult
    {
        public int StatusCode { get; set; }
        public bool Result { get; set; }
        public string Message { get; set; }
        public string RequestId { get; set; }


    }


}
