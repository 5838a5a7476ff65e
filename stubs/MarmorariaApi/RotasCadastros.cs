// Stand-in for the Marmore backend REST API (the real server is not in the repository): cliente, endereco, agendamento, sugestao, formapagamento and comissionado CRUD routes.
using Marmoraria.dao.Filtro;
using model.Filtro;
using System;
using System.Collections.Generic;
using System.Linq;

namespace MarmorariaApi
{
    public partial class ApiServer
    {
        /// <summary>The company a list or a new row is for: the caller's; the administration (AM) may name another one.</summary>
        public static long EmpresaDoFiltro(Requisicao r, long? idFiltro) =>
            r.EhAdministradorMagma && idFiltro.HasValue && idFiltro.Value != 0 ? idFiltro.Value : r.IdEmpresa;

        /// <summary>"Not found" when a row of another company is asked by a caller (the administration sees everything).</summary>
        public static T DaEmpresa<T>(Requisicao r, T linha, long idEmpresaDaLinha, string mensagem)
        {
            if (linha == null || (r.Usuario != null && !r.EhAdministradorMagma && idEmpresaDaLinha != r.IdEmpresa))
                throw new ErroNegocio(mensagem);
            return linha;
        }

        public static string EnderecoTexto(string logradouro, int numero, string complemento, string bairro, string cidade, string uf)
        {
            var partes = new List<string>();
            if (!string.IsNullOrWhiteSpace(logradouro)) partes.Add(logradouro.Trim() + (numero > 0 ? ", " + numero : "") + (string.IsNullOrWhiteSpace(complemento) ? "" : " " + complemento.Trim()));
            if (!string.IsNullOrWhiteSpace(bairro)) partes.Add(bairro.Trim());
            if (!string.IsNullOrWhiteSpace(cidade)) partes.Add(cidade.Trim() + (string.IsNullOrWhiteSpace(uf) ? "" : "/" + uf.Trim()));
            return string.Join(" - ", partes);
        }

        public Agendamento PreencherAgendamento(Agendamento a)
        {
            if (a == null) return null;
            var c = Store.Obter<Cliente>(a.id_cliente);
            a.s_cliente = c?.s_nome;
            a.s_endereco = c == null ? null : EnderecoTexto(c.s_logradouro, c.n_numero, c.s_complemento, c.s_bairro, c.s_cidade, c.s_estado);
            a.s_telefone = c?.s_celular;
            a.s_telefone2 = c?.s_telefone2;
            a.s_telefone3 = c?.s_telefone3;
            a.s_tipo_descricao = Descricoes.De(Descricoes.TipoAgendamento, a.s_tipo);
            a.anexos = new List<PedidoItemAnexo>();
            return a;
        }

        private void ValidarCliente(Cliente c)
        {
            if (string.IsNullOrWhiteSpace(c.s_nome)) throw new ErroNegocio("Informe o nome do cliente.");
            if (Store.Obter<Empresa>(c.id_empresa) == null) throw new ErroNegocio("Empresa do cliente não encontrada.");
        }

        private void RegistrarCadastros()
        {
            // ---------------- cliente ----------------
            Rota("POST", "cliente/filtro", r =>
            {
                var f = r.Corpo<ClienteFiltro>();
                long idEmpresa = EmpresaDoFiltro(r, f.id_empresa);
                return Store.Lista<Cliente>(c => c.id_empresa == idEmpresa && Store.Combina(f, c))
                    .OrderBy(c => c.s_nome).ToList();
            });

            Rota("GET", "cliente/{id}", r =>
            {
                var c = Store.Obter<Cliente>(r.Id());
                return DaEmpresa(r, c, c?.id_empresa ?? 0, "Cliente não encontrado.");
            });

            Rota("POST", "cliente/Create", r =>
            {
                var c = r.Corpo<Cliente>();
                c.id = 0;
                c.id_empresa = EmpresaDoFiltro(r, c.id_empresa);
                ValidarCliente(c);
                c.b_ativo = true;
                return Store.Inserir(c);
            });

            Rota("PUT", "cliente/{id}", r =>
            {
                var c = r.Corpo<Cliente>();
                c.id = r.Id();
                var atual = Store.Obter<Cliente>(c.id);
                DaEmpresa(r, atual, atual?.id_empresa ?? 0, "Cliente não encontrado.");
                c.id_empresa = atual.id_empresa;
                ValidarCliente(c);
                return Store.Atualizar(c);
            });

            Rota("DELETE", "cliente/{id}", r =>
            {
                long id = r.Id();
                var atual = Store.Obter<Cliente>(id);
                DaEmpresa(r, atual, atual?.id_empresa ?? 0, "Cliente não encontrado.");
                if (Store.Lista<Pedido>(p => p.id_cliente == id).Any() || Store.Lista<Agendamento>(a => a.id_cliente == id).Any())
                    Store.Alterar<Cliente>(id, c => c.b_ativo = false); // it has history: only inactivated
                else
                {
                    Store.Remover<Cliente>(id);
                    Store.RemoverOnde<Endereco>(e => e.id_cliente == id);
                }
                return null;
            });

            // ---------------- endereco ----------------
            Rota("POST", "endereco/Create", r =>
            {
                var e = r.Corpo<Endereco>();
                e.id = 0;
                Store.ObterOuErro<Cliente>(e.id_cliente, "Cliente do endereço não encontrado.");
                e.b_ativo = true;
                return Store.Inserir(e);
            });

            Rota("PUT", "endereco/Update", r =>
            {
                var e = r.Corpo<Endereco>();
                var atual = Store.ObterOuErro<Endereco>(e.id, "Endereço não encontrado.");
                if (e.id_cliente == 0) e.id_cliente = atual.id_cliente;
                return Store.Atualizar(e);
            });

            Rota("GET", "endereco/{id}", r => Store.ObterOuErro<Endereco>(r.Id(), "Endereço não encontrado."));

            Rota("DELETE", "endereco/{id}", r =>
            {
                long id = r.Id();
                Store.ObterOuErro<Endereco>(id, "Endereço não encontrado.");
                if (Store.Lista<Pedido>(p => p.id_endereco_entrega == id).Any())
                    Store.Alterar<Endereco>(id, e => e.b_ativo = false); // orders deliver there: only inactivated
                else
                    Store.Remover<Endereco>(id);
                return null;
            });

            Rota("POST", "endereco/ListEnderecos/{id}", r =>
            {
                long idCliente = r.Id();
                return Store.Lista<Endereco>(e => e.id_cliente == idCliente && e.b_ativo).ToList();
            });

            // ---------------- agendamento ----------------
            Rota("POST", "agendamento/filtro", r =>
            {
                var f = r.Corpo<AgendamentoFiltro>();
                long idEmpresa = EmpresaDoFiltro(r, f.id_empresa);
                return Store.Lista<Agendamento>(a => a.id_empresa == idEmpresa
                                                     && Store.Combina(f, a, "s_cliente", "d_hora", "d_data_criacao")
                                                     && Store.NoPeriodo(a.d_data_agendamento, f.d_data_inicio, f.d_data_fim))
                    .Select(PreencherAgendamento)
                    .Where(a => Store.Contem(a.s_cliente, f.s_cliente))
                    .OrderBy(a => a.d_data_agendamento).ThenBy(a => a.d_hora).ToList();
            });

            Rota("GET", "agendamento/{id}", r =>
            {
                var a = Store.Obter<Agendamento>(r.Id());
                return PreencherAgendamento(DaEmpresa(r, a, a?.id_empresa ?? 0, "Agendamento não encontrado."));
            });

            Rota("POST", "agendamento/Create", r =>
            {
                var a = r.Corpo<Agendamento>();
                a.id = 0;
                a.id_empresa = EmpresaDoFiltro(r, a.id_empresa);
                Store.ObterOuErro<Cliente>(a.id_cliente, "Informe o cliente do agendamento.");
                if (a.d_data_agendamento == DateTime.MinValue) throw new ErroNegocio("Informe a data do agendamento.");
                a.d_data_criacao = DateTime.Now;
                return PreencherAgendamento(Store.Inserir(a));
            });

            Rota("PUT", "agendamento/{id}", r =>
            {
                var a = r.Corpo<Agendamento>();
                a.id = r.Id();
                var atual = Store.Obter<Agendamento>(a.id);
                DaEmpresa(r, atual, atual?.id_empresa ?? 0, "Agendamento não encontrado.");
                a.id_empresa = atual.id_empresa;
                a.d_data_criacao = atual.d_data_criacao;
                Store.ObterOuErro<Cliente>(a.id_cliente, "Informe o cliente do agendamento.");
                return PreencherAgendamento(Store.Atualizar(a));
            });

            Rota("DELETE", "agendamento/{id}", r =>
            {
                var atual = Store.Obter<Agendamento>(r.Id());
                DaEmpresa(r, atual, atual?.id_empresa ?? 0, "Agendamento não encontrado.");
                Store.Remover<Agendamento>(atual.id);
                return null;
            });

            // ---------------- sugestao, formapagamento ----------------
            Rota("POST", "sugestao/Create", r =>
            {
                var s = r.Corpo<Sugestao>();
                s.id = 0;
                if (string.IsNullOrWhiteSpace(s.s_descricao) && string.IsNullOrWhiteSpace(s.s_assunto))
                    throw new ErroNegocio("Descreva a sua sugestão.");
                if (s.id_usuario == 0) s.id_usuario = r.Usuario?.id ?? 0;
                s.d_data = DateTime.Now;
                return Store.Inserir(s);
            });

            Rota("GET", "formapagamento/GetAll", r => Store.Lista<FormaPagamento>());

            // ---------------- comissionado ----------------
            Rota("POST", "comissionado/Filtro", r =>
            {
                var f = r.Corpo<ComissionadoFiltro>();
                long idEmpresa = EmpresaDoFiltro(r, f.id_empresa);
                return Store.Lista<Comissionado>(c => c.id_empresa == idEmpresa
                                                      && (f.id_comissionado == 0 || c.id == f.id_comissionado)
                                                      && Store.Contem(c.s_nome, f.s_nome))
                    .OrderBy(c => c.s_nome).ToList();
            });

            Rota("GET", "comissionado/{id}", r =>
            {
                var c = Store.Obter<Comissionado>(r.Id());
                return DaEmpresa(r, c, c?.id_empresa ?? 0, "Comissionado não encontrado.");
            });

            Rota("POST", "comissionado/Create", r =>
            {
                var c = r.Corpo<Comissionado>();
                c.id = 0;
                c.id_empresa = EmpresaDoFiltro(r, c.id_empresa);
                if (string.IsNullOrWhiteSpace(c.s_nome)) throw new ErroNegocio("Informe o nome do comissionado.");
                if (c.n_porcetagem_comissao < 0 || c.n_porcetagem_comissao > 100) throw new ErroNegocio("A porcentagem de comissão deve estar entre 0 e 100.");
                c.d_data_registro = DateTime.Now;
                return Store.Inserir(c);
            });

            Rota("PUT", "comissionado/{id}", r =>
            {
                var c = r.Corpo<Comissionado>();
                c.id = r.Id();
                var atual = Store.Obter<Comissionado>(c.id);
                DaEmpresa(r, atual, atual?.id_empresa ?? 0, "Comissionado não encontrado.");
                if (string.IsNullOrWhiteSpace(c.s_nome)) throw new ErroNegocio("Informe o nome do comissionado.");
                if (c.n_porcetagem_comissao < 0 || c.n_porcetagem_comissao > 100) throw new ErroNegocio("A porcentagem de comissão deve estar entre 0 e 100.");
                c.id_empresa = atual.id_empresa;
                c.d_data_registro = atual.d_data_registro;
                return Store.Atualizar(c);
            });

            Rota("DELETE", "comissionado/{id}", r =>
            {
                long id = r.Id();
                var atual = Store.Obter<Comissionado>(id);
                DaEmpresa(r, atual, atual?.id_empresa ?? 0, "Comissionado não encontrado.");
                if (Store.Lista<Pedido>(p => p.id_comissionado == id).Any())
                    throw new ErroNegocio("O comissionado está vinculado a pedidos e não pode ser removido.");
                Store.Remover<Comissionado>(id);
                return null;
            });
        }
    }
}
