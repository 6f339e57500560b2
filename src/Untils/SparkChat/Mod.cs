/*
 * Two enums, one for a message kind (Send or 回答) and one for four version choices.
 */
namespace cylanex.Untils.SparkChat
{
	public enum MessageType
	{
		Send,
		回答
	}
	public enum SparkVersions
	{
		V1_5,
		V2_0,
		V3_0,
		V3_5
	}
}
