// Stand-in for iText.Html2pdf (not served here): HtmlConverter.ConvertToPdf hands the HTML on to iTextSharp.LGPLv2.Core's HtmlWorker.
using System.IO;
using System.Text.RegularExpressions;
using iTextSharp.text;
using iTextSharp.text.html.simpleparser;
using iTextSharp.text.pdf;

namespace iText.Html2pdf
{
    // The client only creates it and passes it on.
    public class ConverterProperties
    {
    }

    public static class HtmlConverter
    {
        private static readonly Regex Unparsed = new Regex(
            @"<!--.*?-->|<!DOCTYPE[^>]*>|<head\b[^>]*>.*?</head\s*>|<style\b[^>]*>.*?</style\s*>|<script\b[^>]*>.*?</script\s*>",
            RegexOptions.IgnoreCase | RegexOptions.Singleline);

        // Writes an A4 PDF to output; the stream stays open (the callers close it themselves).
        public static void ConvertToPdf(string html, Stream output, ConverterProperties converterProperties)
        {
            html = Unparsed.Replace(html ?? "", "");
            var document = new Document(PageSize.A4, 36, 36, 36, 36);
            var writer = PdfWriter.GetInstance(document, output);
            writer.CloseStream = false;
            document.Open();
            var elements = HtmlWorker.ParseToList(new StringReader(html), new StyleSheet());
            if (elements == null || elements.Count == 0) document.Add(new Paragraph(" "));
            else foreach (var element in elements) document.Add(element);
            document.Close();
            output.Flush();
        }
    }
}
