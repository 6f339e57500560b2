namespace lanmelia.ApiHttp.ApiAdapter
{
    /// <summary>
    /// One text element of the translator's request body: {"Text": ...}.
    /// </summary>
    public class TextItem<T>
    {
        public TextItem(T text)
        {
            Text = text;
        }

        public T Text { get; set; }
    }
}
