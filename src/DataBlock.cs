public sealed class DataBlock
{
	public DataBlock(byte[] data)
	{
		this.Data = data;
	}

	public DataBlock(byte[] data, string label)
	{
		this.Data = data;
		this.Label = label;
	}

	public byte[] Data;

	/// <summary>
	/// Stays empty unless the two-argument constructor supplies a label.
	/// </summary>
	public string Label = string.Empty;
}
