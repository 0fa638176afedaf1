namespace AbUpdater.Model.Languages
{
	/// <summary>
	/// Interface describing a language bundle of messages for the UpdateCheck routine.
	/// </summary>
	public interface UpdateMessages
	{
		string MessageConnect          { get; }
		string MessageDownload         { get; }
		string MessageUpdate           { get; }
		string MessageReady            { get; }

		string MessageCancel           { get; }
		string MessageContinue         { get; }
		
		string MessageSuccessNoUpdate           { get; }
		string MessageSuccessSettingUpdate        { get; }
		string MessageSuccessMajorUpdate        { get; }
		string MessageSuccessMajorUpdateWebsite { get; }
		string MessageFailure           { get; }
	}
}
