/*
 * Carries an explore-task reply: errorCode, buildingName, placeName, placeId, the place's now and
 * total counts, and taskId, on tags 1 to 7 in that order.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"GS2C_Explore_Get_Task_Res")]
    public class GS2C_Explore_Get_Task_Res
    {
        private int _errorCode;
        [ProtoMember(1, IsRequired=true, Name=@"errorCode", DataFormat=DataFormat.TwosComplement)]
        public int errorCode { get { return _errorCode; } set { _errorCode = value; } }
        /// <summary>
        /// The two strings start null and stay null if the server omits them, so display code must
        /// check for null.
        /// </summary>
        private string _buildingName;
        [ProtoMember(2, IsRequired=false, Name=@"buildingName", DataFormat=DataFormat.Default)]
        public string buildingName { get { return _buildingName; } set { _buildingName = value; } }
        private string _placeName;
        [ProtoMember(3, IsRequired=false, Name=@"placeName", DataFormat=DataFormat.Default)]
        public string placeName { get { return _placeName; } set { _placeName = value; } }
        private int _placeId;
        [ProtoMember(4, IsRequired=false, Name=@"placeId", DataFormat=DataFormat.TwosComplement)]
        public int placeId { get { return _placeId; } set { _placeId = value; } }
        /// <summary>
        /// placeNowCount and placeTotalCount are two separate optional ints. Nothing here checks
        /// that the now count is at most the total, so 3 with 5 and 6 with 5 both decode unchanged.
        /// </summary>
        private int _placeNowCount;
        [ProtoMember(5, IsRequired=false, Name=@"placeNowCount", DataFormat=DataFormat.TwosComplement)]
        public int placeNowCount { get { return _placeNowCount; } set { _placeNowCount = value; } }
        private int _placeTotalCount;
        [ProtoMember(6, IsRequired=false, Name=@"placeTotalCount", DataFormat=DataFormat.TwosComplement)]
        public int placeTotalCount { get { return _placeTotalCount; } set { _placeTotalCount = value; } }
        private int _taskId;
        [ProtoMember(7, IsRequired=false, Name=@"taskId", DataFormat=DataFormat.TwosComplement)]
        public int taskId { get { return _taskId; } set { _taskId = value; } }
    }
}
