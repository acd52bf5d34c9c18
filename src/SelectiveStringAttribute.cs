/// <summary>
/// Marks a string field whose value is picked from the named list of strings, such as "MarkType".
/// </summary>
[System.AttributeUsage(System.AttributeTargets.Field)]
public class SelectiveStringAttribute : System.Attribute {
	public string listName;

	public SelectiveStringAttribute(string listName) {
		this.listName = listName;
	}
}
