/*
 * Call record body posted by AIOutCallAPIClientService.AddOrUpdate. Id is the only nullable field;
 * every other field is a non-nullable value type or a string.
 */
using System;
namespace JALNOREL.Account.Contract.PostDto
{
    public class AgentCallPostDto
    {
        public int? Id { get; set; }
        public int AgentId { get; set; }
        public string NumberPhone { get; set; }
        public string NumberPhoneMD5 { get; set; }
        public int CallType { get; set; }
        public string CallId { get; set; }
        public int StatusCode { get; set; }
        public string StatusDescription { get; set; }
        /// <summary>
        /// The three DateTime fields have no default, so any left unset carry DateTime.MinValue.
        /// </summary>
        public DateTime CallBeginTime { get; set; }
        public string SpeakingTurns { get; set; }
        public int AgentSpeakingDuration { get; set; }
        public string ChatRecord { get; set; }
        public int RingTime { get; set; }
        public DateTime HangupTime { get; set; }
        public DateTime AnswerTime { get; set; }
    }
}
