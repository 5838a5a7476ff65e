/*
 * Static helpers shared by the forms, keeping no state apart from a pt-BR culture. Money therefore
 * always appears as "1.234,56" or "R$ 1.234,56". Messages use modal MessageBox calls with
 * Portuguese captions. The file helpers write to the user's application-data folder or the temp
 * folder. Receipts are built as HTML from the logged-in user's company and converted to PDF with
 * iText, then opened through the shell.
 */
using Marmore.daos;
using model;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;

namespace Marmore.helpers
{
    public static class Utils
    {
        private static readonly CultureInfo culturaBR = new CultureInfo("pt-BR");

        public static void showError(string mensagem)
        {
            MessageBox.Show(mensagem, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public static void showWarning(string mensagem)
        {
            MessageBox.Show(mensagem, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        public static void showInformation(string mensagem)
        {
            MessageBox.Show(mensagem, "Informação", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public static bool showQuestion(string mensagem)
        {
            // True only when the user answers Yes.
            return MessageBox.Show(mensagem, "Confirmação", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
        }

        public static string formataValorReal(decimal valor)
        {
            // 1234.5 gives "R$ 1.234,50".
            return valor.ToString("C2", culturaBR);
        }

        public static string formataValorRealSemSimbolo(decimal valor)
        {
            // 1234.5 gives "1.234,50", a form lerValor in frmSimulaParcelamento parses back.
            return valor.ToString("N2", culturaBR);
        }

        public static void zebrarListView(ListView listView)
        {
            for (int i = 0; i < listView.Items.Count; i++)
            {
                // Even rows white, odd rows light gray; colors belong to each item, so call again
                // after the list changes.
                listView.Items[i].BackColor = (i % 2 == 0) ? Color.White : Color.FromArgb(240, 240, 240);
            }
        }

        public static void habilitaDesabilitaBotao(PictureBox botao, PictureBox imagemHabilitada, PictureBox imagemDesabilitada, bool habilitado)
        {
            botao.Enabled = habilitado;
            // The image is taken from one of two other picture boxes, so both must have one set.
            botao.Image = (habilitado ? imagemHabilitada.Image : imagemDesabilitada.Image);
        }

        /// <summary>
        /// Deep copy by a BinaryFormatter round trip through memory; every object reachable from
        /// obj must be serializable or Serialize throws.
        /// </summary>
        public static T DeepClone<T>(T obj)
        {
            using (var ms = new MemoryStream())
            {
                var formatter = new BinaryFormatter();
                formatter.Serialize(ms, obj);
                ms.Position = 0;
                return (T)formatter.Deserialize(ms);
            }
        }

        public static string UrlArquivosS3()
        {
            return ApiClient.BaseUrl + "Static/";
        }

        public static string getMD5Hash(string texto)
        {
            using (MD5 md5 = MD5.Create())
            {
                // Null is hashed as an empty string; the result is 32 lowercase hex characters.
                byte[] hash = md5.ComputeHash(Encoding.UTF8.GetBytes(texto ?? ""));
                return string.Concat(hash.Select(b => b.ToString("x2")));
            }
        }

        public static string getDataHoraAtual()
        {
            // Local time on a 24-hour clock.
            return DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss");
        }

        public static string FormatPhoneToWhatsapp(string telefone)
        {
            // Keeps digits only. "(11) 98765-4321" gives 11 digits, not above 11, so it becomes
            // "5511987654321". A number already starting with 55 and longer than 11 digits is
            // kept. Fewer than 10 digits gives "", which SendWhatsppMsg rejects.
            string numeros = new string((telefone ?? "").Where(char.IsDigit).ToArray());
            if (numeros.Length < 10) return "";
            return numeros.StartsWith("55") && numeros.Length > 11 ? numeros : "55" + numeros;
        }

        public static void SendWhatsppMsg(string telefone, string mensagem)
        {
            string numero = FormatPhoneToWhatsapp(telefone);
            if (string.IsNullOrEmpty(numero))
            {
                showWarning("Telefone inválido para envio pelo WhatsApp");
                return;
            }
            // The message is percent-encoded for the query string. If the shell cannot open the
            // link, the user gets it in a warning to open by hand.
            string link = "https://wa.me/" + numero + "?text=" + Uri.EscapeDataString(mensagem ?? "");
            try { Process.Start(link); }
            catch (Exception) { showWarning("Não foi possível abrir o navegador. Abra este link para enviar pelo WhatsApp:\n" + link); }
        }

        public static bool PrecisaRefazerParcelamento(Pedido pedido)
        {
            if (pedido.parcelas == null || pedido.parcelas.Count == 0) return false;
            // One-cent tolerance: installments summing 999.99 against 1000 pass, 999.98 does not.
            // No installments at all never asks for a redo.
            return Math.Abs(pedido.parcelas.Sum(p => p.n_valor) - pedido.n_total_com_desconto) > 0.01m;
        }

        public static string RemoveAccents(string texto)
        {
            if (texto == null) return null;
            var sb = new StringBuilder();
            // FormD splits "ç" into "c" plus a combining mark; dropping the marks turns "ação"
            // into "acao", and FormC recomposes what is left.
            foreach (char c in texto.Normalize(NormalizationForm.FormD))
            {
                if (CharUnicodeInfo.GetUnicodeCategory(c) != UnicodeCategory.NonSpacingMark) sb.Append(c);
            }
            return sb.ToString().Normalize(NormalizationForm.FormC);
        }

        public static string FormatarCelular(string telefone, string ddd)
        {
            string numeros = new string((telefone ?? "").Where(char.IsDigit).ToArray());
            // An 8- or 9-digit local number gets the ddd in front: "987654321" with ddd "11"
            // becomes "(11) 98765-4321" and "1132345678" becomes "(11) 3234-5678". Any other
            // length comes back as bare digits.
            if (numeros.Length == 8 || numeros.Length == 9) numeros = ddd + numeros;
            if (numeros.Length == 11) return string.Format("({0}) {1}-{2}", numeros.Substring(0, 2), numeros.Substring(2, 5), numeros.Substring(7));
            if (numeros.Length == 10) return string.Format("({0}) {1}-{2}", numeros.Substring(0, 2), numeros.Substring(2, 4), numeros.Substring(6));
            return numeros;
        }

        public static DataTable ConvertToDataTable<T>(IEnumerable<T> dados)
        {
            var tabela = new DataTable();
            // Columns come from the declared type T, not from each item's runtime type. A nullable
            // property becomes a column of its underlying type. Null values become DBNull, and
            // null data gives an empty table that still has the columns.
            var propriedades = TypeDescriptor.GetProperties(typeof(T));
            foreach (PropertyDescriptor prop in propriedades)
            {
                tabela.Columns.Add(prop.Name, Nullable.GetUnderlyingType(prop.PropertyType) ?? prop.PropertyType);
            }
            if (dados == null) return tabela;
            foreach (T item in dados)
            {
                DataRow linha = tabela.NewRow();
                foreach (PropertyDescriptor prop in propriedades)
                {
                    linha[prop.Name] = prop.GetValue(item) ?? DBNull.Value;
                }
                tabela.Rows.Add(linha);
            }
            return tabela;
        }

        public static bool PermissaoEscrita(string diretorio)
        {
            try
            {
                // Writes and deletes a randomly named file. Any exception, a missing folder
                // included, means no permission.
                string teste = Path.Combine(diretorio, Path.GetRandomFileName());
                File.WriteAllText(teste, "");
                File.Delete(teste);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public static void SetUserAppConfig(long idUsuario, string chave, string valor)
        {
            // Settings live in usuario_<id>.config under a Marmore folder in the roaming
            // application data, as key=value lines.
            string pasta = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Marmore");
            Directory.CreateDirectory(pasta);
            string arquivo = Path.Combine(pasta, "usuario_" + idUsuario + ".config");
            // Only lines starting with "chave=" are dropped, so setting "cor" leaves "corFundo="
            // untouched. The new value goes at the end.
            var linhas = File.Exists(arquivo) ? File.ReadAllLines(arquivo).Where(l => !l.StartsWith(chave + "=")).ToList() : new List<string>();
            linhas.Add(chave + "=" + valor);
            File.WriteAllLines(arquivo, linhas);
        }

        public static void imprimirReciboPagamento(PedidoPagamento pagamento, DateTime data)
        {
            string path = gerarReciboPagamento(pagamento, data);
            try
            {
                // Opens the PDF with the program Windows associates with it; if that fails, only
                // the path is shown.
                Process.Start(path);
            }
            catch (Exception)
            {
                showInformation("Recibo gerado em " + path);
            }
        }

        /// <summary>Escreve o recibo (PDF) da parcela numa pasta temporária e devolve o caminho.</summary>
        public static string gerarReciboPagamento(PedidoPagamento pagamento, DateTime data)
        {
            var empresa = frmPrincipal.Global.usuarioLogado.empresa;
            // When the payment lacks the client name, it is fetched through PedidoDao by payment
            // id.
            string cliente = pagamento.s_cliente ?? PedidoDao.ObtemPedidoPagamento(pagamento.id).s_cliente;
            string html = "<html><body>"
                + "<p><b>" + empresa.s_nome + "</b></p>"
                + "<p>CPF/CNPJ: " + empresa.s_cpf_cnpj + "<br/>" + empresa.s_logradouro + ", " + empresa.n_numero + " - " + empresa.s_bairro + " - " + empresa.s_cidade + "/" + empresa.s_estado + "<br/>" + empresa.s_telefone + "</p>"
                + "<p><b>RECIBO DE PAGAMENTO - " + formataValorReal(pagamento.n_valor) + "</b></p>"
                + "<p>Recebemos de " + cliente + " a importância de " + formataValorReal(pagamento.n_valor) + " referente ao pedido #" + pagamento.id_pedido.ToString().PadLeft(5, '0')
                + " (" + pagamento.s_descricao + ", " + pagamento.s_forma_pagamento + ").</p>"
                + "<p>" + empresa.s_cidade + ", " + data.ToString("dd/MM/yyyy") + "</p>"
                + "<p><br/><br/>________________________________________<br/>" + empresa.s_nome + "</p></body></html>";
            // Named by order id and payment id, so printing the same payment again overwrites the
            // earlier file.
            string path = Path.Combine(Path.GetTempPath(), "recibo_pedido_" + pagamento.id_pedido + "_" + pagamento.id + ".pdf");
            using (FileStream saida = File.Open(path, FileMode.Create))
            {
                iText.Html2pdf.HtmlConverter.ConvertToPdf(html, saida, new iText.Html2pdf.ConverterProperties());
            }
            return path;
        }
    }
}
