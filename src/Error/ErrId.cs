namespace Error
{
	public enum ErrId
	{
		/// <summary>
		/// The Load step must finish after PrepareLoad before the data is used.
		/// </summary>
		PrepareLoad_NotCompleted,	//PrepareLoad() -> Load()が完了していない
		Pcap_FindAllDevsError,	//ローカルデバイスが見つからない
		FileHeader_CannotOpen,	//Fileが存在しない
		FileHeader_CorruptHeader,	//Fileの形式異常
		FileBody_NoData,	//Fileにパケットが１つもない
		Interface_NotFound,	//指定した名前のデバイスが見つからない
		Interface_CannotOpen,	//指定したインタフェースをオープンできない
		SendQueue_CannotAllocate,	//キュー作成失敗
	}
}
