// Stand-in for the Marmore backend REST API (the real server is not in the repository): in-memory store of the 002 model classes, seed loading and the "filter by example" helpers.
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace MarmorariaApi
{
    /// <summary>Settings of the stand-in read from the "Config" object of the seed.</summary>
    public class ConfiguracaoStandIn
    {
        /// <summary>Length of the trial licence a new company gets.</summary>
        public int n_dias_teste { get; set; } = 15;
        /// <summary>The licence warning shows when this many days or fewer are left (always during a trial).</summary>
        public int n_dias_aviso_licenca { get; set; } = 10;
    }

    /// <summary>
    /// Thread-safe in-memory tables, one per entity type. Every read and write goes through a JSON copy, so
    /// handlers never hold stored objects. Nested graphs are not stored: [Computed] properties holding objects or
    /// lists are dropped on write (the children live in their own tables).
    /// </summary>
    public class Store
    {
        private readonly object trava = new object();
        private readonly Dictionary<Type, List<object>> tabelas = new Dictionary<Type, List<object>>();
        private readonly Dictionary<Type, long> contadores = new Dictionary<Type, long>();
        private static readonly ConcurrentDictionary<Type, PropertyInfo> propriedadesId = new ConcurrentDictionary<Type, PropertyInfo>();
        private static readonly ConcurrentDictionary<Type, PropertyInfo[]> navegacoes = new ConcurrentDictionary<Type, PropertyInfo[]>();

        public ConfiguracaoStandIn Config { get; private set; } = new ConfiguracaoStandIn();

        // ---- ids ----

        /// <summary>The id property: "id", else "id_" + the lower-case type name.</summary>
        public static PropertyInfo PropriedadeId(Type t) => propriedadesId.GetOrAdd(t, tipo =>
            tipo.GetProperty("id") ?? tipo.GetProperty("id_" + tipo.Name.ToLowerInvariant())
            ?? throw new InvalidOperationException("Tipo sem propriedade id: " + tipo.Name));

        public static long IdDe(object o) => Convert.ToInt64(PropriedadeId(o.GetType()).GetValue(o) ?? 0L);

        private static void DefinirId(object o, long id) => PropriedadeId(o.GetType()).SetValue(o, id);

        // ---- copies ----

        public static T Copia<T>(T o) =>
            o == null ? default(T) : JsonConvert.DeserializeObject<T>(JsonConvert.SerializeObject(o));

        private static object ParaGuardar(object o)
        {
            var copia = JsonConvert.DeserializeObject(JsonConvert.SerializeObject(o), o.GetType());
            foreach (var p in navegacoes.GetOrAdd(o.GetType(), t => t.GetProperties()
                         .Where(p => p.CanWrite && !EhEscalar(p.PropertyType)
                                     && p.GetCustomAttributes(true).Any(a => a.GetType().Name == "ComputedAttribute"))
                         .ToArray()))
                p.SetValue(copia, null);
            return copia;
        }

        private static bool EhEscalar(Type t)
        {
            t = Nullable.GetUnderlyingType(t) ?? t;
            return t.IsPrimitive || t.IsEnum || t == typeof(string) || t == typeof(decimal) || t == typeof(DateTime) || t == typeof(Guid);
        }

        private List<object> Tabela(Type t)
        {
            if (!tabelas.TryGetValue(t, out var lista)) tabelas[t] = lista = new List<object>();
            return lista;
        }

        // ---- CRUD ----

        public List<T> Lista<T>()
        {
            lock (trava) return Tabela(typeof(T)).Select(o => Copia((T)o)).ToList();
        }

        public List<T> Lista<T>(Func<T, bool> filtro) => Lista<T>().Where(filtro).ToList();

        public T Primeiro<T>(Func<T, bool> filtro) => Lista<T>().FirstOrDefault(filtro);

        /// <summary>The row with that id (a copy), or null.</summary>
        public T Obter<T>(long id)
        {
            lock (trava)
            {
                var o = Tabela(typeof(T)).FirstOrDefault(x => IdDe(x) == id);
                return o == null ? default(T) : Copia((T)o);
            }
        }

        /// <summary>The row with that id, or a business error with the given message.</summary>
        public T ObterOuErro<T>(long id, string mensagem = null)
        {
            var o = Obter<T>(id);
            if (o == null) throw new ErroNegocio(mensagem ?? $"{typeof(T).Name} {id} não encontrado(a).");
            return o;
        }

        /// <summary>Adds the row. A new id is assigned when it has none (or one already used); the object passed gets it too. Returns a copy.</summary>
        public T Inserir<T>(T obj)
        {
            lock (trava)
            {
                var tabela = Tabela(typeof(T));
                contadores.TryGetValue(typeof(T), out long contador);
                long id = IdDe(obj);
                if (id <= 0 || tabela.Any(x => IdDe(x) == id)) id = contador + 1;
                contadores[typeof(T)] = Math.Max(contador, id);
                DefinirId(obj, id);
                tabela.Add(ParaGuardar(obj));
                return Obter<T>(id);
            }
        }

        /// <summary>Replaces the row with the same id; a business error when there is none. Returns a copy.</summary>
        public T Atualizar<T>(T obj)
        {
            lock (trava)
            {
                var tabela = Tabela(typeof(T));
                long id = IdDe(obj);
                int i = tabela.FindIndex(x => IdDe(x) == id);
                if (i < 0) throw new ErroNegocio($"{typeof(T).Name} {id} não encontrado(a).");
                tabela[i] = ParaGuardar(obj);
                return Obter<T>(id);
            }
        }

        /// <summary>Changes one row atomically; a business error when it does not exist. Returns a copy.</summary>
        public T Alterar<T>(long id, Action<T> alteracao)
        {
            lock (trava)
            {
                var atual = ObterOuErro<T>(id);
                alteracao(atual);
                DefinirId(atual, id);
                return Atualizar(atual);
            }
        }

        public bool Remover<T>(long id)
        {
            lock (trava) return Tabela(typeof(T)).RemoveAll(x => IdDe(x) == id) > 0;
        }

        public int RemoverOnde<T>(Func<T, bool> filtro)
        {
            lock (trava) return Tabela(typeof(T)).RemoveAll(x => filtro((T)x));
        }

        /// <summary>Runs several store operations as one (the lock is re-entrant).</summary>
        public void Transacao(Action acao)
        {
            lock (trava) acao();
        }

        // ---- seed ----

        /// <summary>
        /// Loads the seed: a JSON object whose keys are type names (entities of the 002 models or of this program)
        /// holding arrays of rows, plus "Config". A property "X_dias" on a row sets the date property X to today + that
        /// many days (so the seed's licences never expire).
        /// </summary>
        public void CarregarSeed(string arquivo)
        {
            if (arquivo == null || !File.Exists(arquivo))
            {
                ApiServer.Log("seed não encontrado: " + arquivo);
                return;
            }
            var raiz = JObject.Parse(File.ReadAllText(arquivo));
            foreach (var prop in raiz.Properties())
            {
                if (prop.Name == "Config")
                {
                    Config = prop.Value.ToObject<ConfiguracaoStandIn>();
                    continue;
                }
                if (prop.Name.StartsWith("_")) continue; // comments
                var tipo = TipoPorNome(prop.Name) ?? throw new InvalidOperationException("seed: tipo desconhecido " + prop.Name);
                var inserir = typeof(Store).GetMethod(nameof(Inserir)).MakeGenericMethod(tipo);
                foreach (JObject linha in prop.Value)
                {
                    foreach (var p in linha.Properties().Where(p => p.Name.EndsWith("_dias")).ToList())
                    {
                        string alvo = p.Name.Substring(0, p.Name.Length - "_dias".Length);
                        var pd = tipo.GetProperty(alvo);
                        if (pd == null || (Nullable.GetUnderlyingType(pd.PropertyType) ?? pd.PropertyType) != typeof(DateTime)) continue;
                        linha[alvo] = DateTime.Today.AddDays((double)p.Value);
                        p.Remove();
                    }
                    inserir.Invoke(this, new[] { linha.ToObject(tipo) });
                }
            }
        }

        private static Type TipoPorNome(string nome)
        {
            foreach (var asm in new[] { typeof(Pedido).Assembly, typeof(Store).Assembly })
            {
                var tipos = asm.GetTypes().Where(t => t.Name == nome && t.IsClass).ToList();
                var t0 = tipos.FirstOrDefault(t => t.Namespace == null) ?? tipos.FirstOrDefault();
                if (t0 != null) return t0;
            }
            return null;
        }

        // ---- filter by example ----

        /// <summary>
        /// True when the row matches every non-default scalar property of the example that the row also has
        /// (strings: case-insensitive contains; dates: same day; numbers, ids and bools: equality; a bool? with a
        /// value counts, a plain bool only when true). Lists named l_X / lista_X mean "row field X in the list"
        /// (X also tried singular and with an "s_" prefix); an empty or null list is no filter. Properties ending in
        /// _inicio/_fim (ranges), "ordenacao" and those in "ignorar" are skipped: handlers apply them.
        /// </summary>
        public static bool Combina(object exemplo, object linha, params string[] ignorar)
        {
            if (exemplo == null) return true;
            var tipoLinha = linha.GetType();
            foreach (var p in exemplo.GetType().GetProperties().Where(p => p.CanRead && p.GetIndexParameters().Length == 0))
            {
                string nome = p.Name;
                if (ignorar.Contains(nome, StringComparer.OrdinalIgnoreCase) || nome == "ordenacao"
                    || nome.EndsWith("_inicio") || nome.EndsWith("_fim")) continue;
                object valor = p.GetValue(exemplo);
                if (valor == null) continue;

                if (valor is IEnumerable lista && !(valor is string))
                {
                    string resto = nome.StartsWith("lista_") ? nome.Substring(6) : nome.StartsWith("l_") ? nome.Substring(2) : null;
                    if (resto == null) continue;
                    var itens = lista.Cast<object>().Where(x => x != null).Select(x => Convert.ToString(x, System.Globalization.CultureInfo.InvariantCulture)).ToList();
                    if (itens.Count == 0) continue;
                    var campo = new[] { resto, resto.TrimEnd('s'), "s_" + resto, "s_" + resto.TrimEnd('s') }
                        .Select(n => tipoLinha.GetProperty(n)).FirstOrDefault(x => x != null);
                    if (campo == null) continue;
                    string v = Convert.ToString(campo.GetValue(linha), System.Globalization.CultureInfo.InvariantCulture);
                    if (!itens.Any(i => string.Equals(i, v, StringComparison.OrdinalIgnoreCase))) return false;
                    continue;
                }

                if (!EhEscalar(p.PropertyType)) continue;
                bool anulavel = Nullable.GetUnderlyingType(p.PropertyType) != null;
                if (!anulavel && EhPadrao(valor)) continue;
                if (valor is string s && string.IsNullOrWhiteSpace(s)) continue;

                var pl = tipoLinha.GetProperty(nome);
                if (pl == null || !EhEscalar(pl.PropertyType)) continue;
                object vl = pl.GetValue(linha);
                if (!Igual(valor, vl)) return false;
            }
            return true;
        }

        private static bool EhPadrao(object v)
        {
            switch (v)
            {
                case bool b: return !b;
                case DateTime d: return d == DateTime.MinValue;
                case string s: return s.Length == 0;
                default: return Convert.ToDecimal(v) == 0;
            }
        }

        private static bool Igual(object filtro, object linha)
        {
            if (filtro is string s) return linha is string l && l.IndexOf(s.Trim(), StringComparison.OrdinalIgnoreCase) >= 0;
            if (linha == null) return false;
            if (filtro is DateTime d) return linha is DateTime dl && dl.Date == d.Date;
            if (filtro is bool b) return linha is bool bl && bl == b;
            try { return Convert.ToDecimal(filtro) == Convert.ToDecimal(linha); }
            catch (Exception) { return false; }
        }

        /// <summary>Date inside [inicio, fim] by day, inclusive; open ends are no limit. A null value is outside any range given.</summary>
        public static bool NoPeriodo(DateTime? valor, DateTime? inicio, DateTime? fim)
        {
            if (inicio.HasValue && inicio.Value == DateTime.MinValue) inicio = null;
            if (fim.HasValue && fim.Value == DateTime.MinValue) fim = null;
            if (!inicio.HasValue && !fim.HasValue) return true;
            if (!valor.HasValue) return false;
            if (inicio.HasValue && valor.Value.Date < inicio.Value.Date) return false;
            if (fim.HasValue && valor.Value.Date > fim.Value.Date) return false;
            return true;
        }

        /// <summary>Case-insensitive "contains"; an empty filter matches anything.</summary>
        public static bool Contem(string valor, string filtro) =>
            string.IsNullOrWhiteSpace(filtro) || (valor ?? "").IndexOf(filtro.Trim(), StringComparison.OrdinalIgnoreCase) >= 0;

        /// <summary>"In list" (case-insensitive); a null or empty list matches anything.</summary>
        public static bool NaLista(string valor, IEnumerable<string> lista) =>
            lista == null || !lista.Any() || lista.Any(x => string.Equals(x, valor, StringComparison.OrdinalIgnoreCase));
    }
}
