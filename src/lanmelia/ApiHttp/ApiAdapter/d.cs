namespace lanmelia.ApiHttp.ApiAdapter
{
    /// <summary>
    /// One text element of the translator's request body: {"Text": ...}.
    /// </summary>
    public class d<T>
    {
        public d(T text)
        {
            Text = text;
        }

        public T Text { get; set; }
    }
}
