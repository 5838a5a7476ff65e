// Stand-in for the Marmore backend REST API (the real server is not in the repository): usuario/* and empresa/* routes (login, users, companies, features, logo).
using model.Customizado;
using System;
using System.Collections.Generic;
using System.Linq;
using D = Marmoraria.dao.Dominio.Dominio;

namespace MarmorariaApi
{
    public partial class ApiServer
    {
        // ---- filling of [Computed] fields ----

        /// <summary>User row: descriptions and company names; never the password or the token.</summary>
        public Usuario PreencherUsuario(Usuario u)
        {
            if (u == null) return null;
            var e = Store.Obter<Empresa>(u.id_empresa);
            u.s_tipo_descricao = Descricoes.De(Descricoes.TipoUsuario, u.s_tipo);
            u.s_empresa = e?.s_nome;
            u.s_tipo_empresa = e?.s_tipo;
            u.b_empresa_primeiro_acesso = e?.b_primeiro_acesso ?? false;
            u.s_senha = null;
            u.s_token_acesso = null;
            return u;
        }

        /// <summary>The user as Login returns it: with its settings and its company (features, licence, settings).</summary>
        public Usuario UsuarioCompleto(Usuario u)
        {
            PreencherUsuario(u);
            u.configuracoes = Store.Lista<UsuarioConfiguracao>(c => c.id_usuario == u.id);
            u.empresa = EmpresaCompleta(u.id_empresa);
            return u;
        }

        /// <summary>Company row: type description, creator, region, logo URL.</summary>
        public Empresa PreencherEmpresa(Empresa e)
        {
            if (e == null) return null;
            e.s_tipo_descricao = Descricoes.De(Descricoes.TipoEmpresa, e.s_tipo);
            e.s_criado_por = e.id_criado_por.HasValue ? Store.Obter<Usuario>(e.id_criado_por.Value)?.s_nome : null;
            e.s_regiao = e.id_regiao.HasValue ? Store.Obter<Regiao>(e.id_regiao.Value)?.s_nome : null;
            e.s_logo_url = UrlArquivo(e.s_path_logo);
            return e;
        }

        /// <summary>The whole company: features, licence (computed), settings, factories, master user.</summary>
        public Empresa EmpresaCompleta(long id)
        {
            var e = PreencherEmpresa(Store.Obter<Empresa>(id));
            if (e == null) return null;
            var idsFunc = Store.Lista<EmpresaFuncionalidade>(f => f.id_empresa == id).Select(f => f.id_funcionalidade).ToList();
            e.funcionalidades = Store.Lista<Funcionalidade>(f => idsFunc.Contains(f.id));
            e.licenca = LicencaDaEmpresa(id);
            e.configuracoes = Store.Primeiro<EmpresaConfiguracao>(c => c.id_empresa == id) ?? ConfiguracaoPadrao(id);
            var idsFab = Store.Lista<EmpresaFabrica>(f => f.id_empresa == id).Select(f => f.id_fabrica).ToList();
            e.l_fabricas = Store.Lista<Empresa>(f => idsFab.Contains(f.id)).Select(PreencherEmpresa).ToList();
            e.permissoesFabrica = Store.Lista<DominioPermissaoFabrica>();
            var master = UsuarioMaster(e);
            if (master != null)
            {
                string senha = master.s_senha;
                e.usuarioMaster = PreencherUsuario(master);
                e.usuarioMaster.s_senha = senha; // the administration screen shows it
            }
            return e;
        }

        private static EmpresaConfiguracao ConfiguracaoPadrao(long idEmpresa) => new EmpresaConfiguracao
        {
            id_empresa = idEmpresa,
            n_dias_validade_po = 15,
            s_unidade_calculadora = D.Empresa.UnidadeCalculadoraPecas.Centimetro,
            b_imprimir_ml_m2 = true
        };

        private Usuario UsuarioMaster(Empresa e)
        {
            var usuarios = Store.Lista<Usuario>(u => u.id_empresa == e.id);
            return usuarios.FirstOrDefault(u => string.Equals(u.s_usuario, e.s_email_usuario_principal, StringComparison.OrdinalIgnoreCase))
                   ?? usuarios.FirstOrDefault(u => u.s_tipo == D.Usuario.Tipo.AdministradorLoja || u.s_tipo == D.Usuario.Tipo.AdministradorMagma);
        }

        private void ValidarLoginUnico(string login, long idUsuario)
        {
            if (string.IsNullOrWhiteSpace(login)) throw new ErroNegocio("Informe o usuário (e-mail) de acesso.");
            if (Store.Lista<Usuario>(u => u.id != idUsuario && string.Equals(u.s_usuario?.Trim(), login.Trim(), StringComparison.OrdinalIgnoreCase)).Any())
                throw new ErroNegocio($"Já existe um usuário com o login '{login.Trim()}'.");
        }

        private void SalvarFuncionalidades(long idEmpresa, List<Funcionalidade> lista)
        {
            Store.RemoverOnde<EmpresaFuncionalidade>(f => f.id_empresa == idEmpresa);
            var existentes = Store.Lista<Funcionalidade>();
            foreach (var f in lista)
            {
                var achada = existentes.FirstOrDefault(x => x.id == f.id) ?? existentes.FirstOrDefault(x => string.Equals(x.s_chave, f.s_chave, StringComparison.OrdinalIgnoreCase));
                if (achada != null) Store.Inserir(new EmpresaFuncionalidade { id_empresa = idEmpresa, id_funcionalidade = achada.id });
            }
        }

        private void SalvarFabricas(long idEmpresa, List<Empresa> fabricas)
        {
            Store.RemoverOnde<EmpresaFabrica>(f => f.id_empresa == idEmpresa);
            foreach (var f in fabricas.Where(f => f != null && f.id > 0).GroupBy(f => f.id).Select(g => g.First()))
                Store.Inserir(new EmpresaFabrica { id_empresa = idEmpresa, id_fabrica = f.id, b_propria = f.id == idEmpresa });
        }

        private void SalvarConfiguracaoEmpresa(long idEmpresa, EmpresaConfiguracao cfg)
        {
            var atual = Store.Primeiro<EmpresaConfiguracao>(c => c.id_empresa == idEmpresa);
            cfg.id_empresa = idEmpresa;
            cfg.id = atual?.id ?? 0;
            if (atual == null) Store.Inserir(cfg); else Store.Atualizar(cfg);
        }

        /// <summary>Links the licence whose key is s_chave_licenca to the company (a business error when it does not exist or belongs to another one).</summary>
        private void VincularLicenca(long idEmpresa, string chave)
        {
            if (string.IsNullOrWhiteSpace(chave)) return;
            var lic = Store.Primeiro<Licenca>(l => string.Equals(l.s_licenca, chave.Trim(), StringComparison.OrdinalIgnoreCase))
                      ?? throw new ErroNegocio($"Licença '{chave.Trim()}' não encontrada.");
            if (lic.id_empresa.HasValue && lic.id_empresa.Value != idEmpresa)
                throw new ErroNegocio($"A licença '{chave.Trim()}' já pertence a outra empresa.");
            Store.Alterar<Licenca>(lic.id, l => { l.id_empresa = idEmpresa; l.b_ativo = true; });
        }

        /// <summary>Companies the caller may see: the administration (AM) sees all, a reseller its own clients, others their own company.</summary>
        private bool EmpresaVisivel(Requisicao r, Empresa e)
        {
            if (r.Usuario == null || r.EhAdministradorMagma || e.id == r.IdEmpresa) return true;
            var minha = Store.Obter<Empresa>(r.IdEmpresa);
            if (minha?.s_tipo == D.Empresa.Tipo.Revenda)
                return e.id_revenda_responsavel == r.IdEmpresa
                       || (e.id_criado_por.HasValue && Store.Obter<Usuario>(e.id_criado_por.Value)?.id_empresa == r.IdEmpresa);
            var fabricas = Store.Lista<EmpresaFabrica>(f => f.id_empresa == r.IdEmpresa).Select(f => f.id_fabrica);
            return fabricas.Contains(e.id);
        }

        /// <summary>A business error unless the caller is the administration (AM) or a reseller.</summary>
        private void ExigirAdministracaoOuRevenda(Requisicao r)
        {
            if (!r.EhAdministradorMagma && Store.Obter<Empresa>(r.ExigirUsuario().id_empresa)?.s_tipo != D.Empresa.Tipo.Revenda)
                throw new ErroNegocio("Somente a administração ou uma revenda pode fazer isto.");
        }

        private void RegistrarUsuarioEmpresa()
        {
            // ---------------- usuario ----------------

            Rota("POST", "usuario/Login", r =>
            {
                var dados = r.Corpo<Usuario>();
                string login = dados?.s_usuario?.Trim();
                if (string.IsNullOrEmpty(login) || string.IsNullOrEmpty(dados.s_senha))
                    throw new ErroNegocio("Informe o usuário e a senha.");
                var u = Store.Primeiro<Usuario>(x => string.Equals(x.s_usuario?.Trim(), login, StringComparison.OrdinalIgnoreCase));
                if (u == null || u.s_senha != dados.s_senha)
                    throw new ErroNegocio("Usuário ou senha inválidos.");
                if (!u.b_ativo)
                    throw new ErroNegocio("Usuário inativo. Procure o administrador da sua empresa.");
                var e = Store.Obter<Empresa>(u.id_empresa);
                if (e == null || !e.b_ativo)
                    throw new ErroNegocio("A empresa deste usuário está inativa.");

                string token = CriarToken(u.id);
                Store.Alterar<Usuario>(u.id, x => x.s_token_acesso = token);
                var completo = UsuarioCompleto(u);
                completo.s_token_acesso = token;
                return completo;
            });

            Rota("POST", "usuario/filtro", r =>
            {
                var filtro = r.Corpo<Usuario>();
                long idEmpresa = EmpresaDoFiltro(r, filtro.id_empresa);
                return Store.Lista<Usuario>(u => u.id_empresa == idEmpresa
                                                 && Store.Combina(filtro, u, "s_senha", "s_token_acesso", "s_senha_curta"))
                    .Select(PreencherUsuario).OrderBy(u => u.s_nome).ToList();
            });

            Rota("GET", "usuario/Cargos", r =>
                Store.Lista<DominioTipoUsuario>(t => r.EhAdministradorMagma || t.s_tipo != D.Usuario.Tipo.AdministradorMagma));

            Rota("GET", "usuario/{id}", r =>
            {
                var u = Store.Obter<Usuario>(r.Id());
                return PreencherUsuario(DaEmpresa(r, u, u?.id_empresa ?? 0, "Usuário não encontrado."));
            });

            Rota("POST", "usuario/Create", r =>
            {
                var u = r.Corpo<Usuario>();
                u.id = 0;
                u.id_empresa = EmpresaDoFiltro(r, u.id_empresa);
                if (Store.Obter<Empresa>(u.id_empresa) == null) throw new ErroNegocio("Empresa do usuário não encontrada.");
                ValidarLoginUnico(u.s_usuario, 0);
                if (string.IsNullOrEmpty(u.s_senha)) throw new ErroNegocio("Informe a senha do usuário.");
                if (string.IsNullOrWhiteSpace(u.s_nome)) u.s_nome = u.s_usuario;
                if (u.s_tipo == D.Usuario.Tipo.AdministradorMagma && !r.EhAdministradorMagma)
                    throw new ErroNegocio("Somente a administração pode criar este tipo de usuário.");
                u.s_usuario = u.s_usuario.Trim();
                u.b_ativo = true;
                u.s_token_acesso = null;
                u.d_data_registro = DateTime.Now;
                return PreencherUsuario(Store.Inserir(u));
            });

            Rota("PUT", "usuario/{id}", r =>
            {
                var u = r.Corpo<Usuario>();
                u.id = r.Id();
                var atual = Store.Obter<Usuario>(u.id);
                DaEmpresa(r, atual, atual?.id_empresa ?? 0, "Usuário não encontrado.");
                ValidarLoginUnico(u.s_usuario, u.id);
                if (u.s_tipo == D.Usuario.Tipo.AdministradorMagma && atual.s_tipo != u.s_tipo && !r.EhAdministradorMagma)
                    throw new ErroNegocio("Somente a administração pode definir este tipo de usuário.");
                u.s_usuario = u.s_usuario.Trim();
                if (string.IsNullOrEmpty(u.s_senha)) u.s_senha = atual.s_senha;
                u.id_empresa = atual.id_empresa;
                u.s_token_acesso = atual.s_token_acesso;
                u.d_data_registro = atual.d_data_registro;
                return PreencherUsuario(Store.Atualizar(u));
            });

            Rota("DELETE", "usuario/{id}", r =>
            {
                long id = r.Id();
                if (r.Usuario.id == id) throw new ErroNegocio("Você não pode remover o seu próprio usuário.");
                var atual = Store.Obter<Usuario>(id);
                DaEmpresa(r, atual, atual?.id_empresa ?? 0, "Usuário não encontrado.");
                Store.Remover<Usuario>(id);
                Store.RemoverOnde<UsuarioConfiguracao>(c => c.id_usuario == id);
                foreach (var t in tokens.Where(t => t.Value == id).ToList()) tokens.TryRemove(t.Key, out _);
                return null;
            });

            Rota("POST", "usuario/AtualizarConfiguracao", r =>
            {
                var req = r.Corpo<UsuarioConfiguracaoAtualizar>();
                long idUsuario = req.id_usuario != 0 ? req.id_usuario : r.ExigirUsuario().id;
                Store.Transacao(() =>
                {
                    Store.RemoverOnde<UsuarioConfiguracao>(c => c.id_usuario == idUsuario && c.s_tela == req.s_tela && c.s_tipo_configuracao == req.s_tipo_configuracao);
                    foreach (var c in req.configuracoes ?? new List<UsuarioConfiguracao>())
                    {
                        c.id = 0;
                        c.id_usuario = idUsuario;
                        c.s_tela = c.s_tela ?? req.s_tela;
                        c.s_tipo_configuracao = c.s_tipo_configuracao ?? req.s_tipo_configuracao;
                        c.configuracao = null;
                        Store.Inserir(c);
                    }
                });
                return Store.Lista<UsuarioConfiguracao>(c => c.id_usuario == idUsuario);
            });

            // ---------------- empresa ----------------

            Rota("GET", "empresa/Funcionalidades", r => Store.Lista<Funcionalidade>());

            Rota("POST", "empresa/filtro", r =>
            {
                var filtro = r.Corpo<Empresa>();
                return Store.Lista<Empresa>(e => Store.Combina(filtro, e) && EmpresaVisivel(r, e))
                    .Select(PreencherEmpresa).OrderBy(e => e.s_nome).ToList();
            });

            Rota("GET", "empresa/{id}", r =>
            {
                var e = EmpresaCompleta(r.Id()) ?? throw new ErroNegocio("Empresa não encontrada.");
                if (!EmpresaVisivel(r, e)) throw new ErroNegocio("Empresa não encontrada.");
                return e;
            });

            Rota("POST", "empresa/Create", r =>
            {
                ExigirAdministracaoOuRevenda(r);
                var e = r.Corpo<Empresa>();
                if (string.IsNullOrWhiteSpace(e.s_nome)) throw new ErroNegocio("Informe o nome da empresa.");
                if (string.IsNullOrWhiteSpace(e.s_tipo)) e.s_tipo = D.Empresa.Tipo.Marmoraria;
                var master = e.usuarioMaster;
                if (master != null && !string.IsNullOrWhiteSpace(master.s_usuario))
                {
                    ValidarLoginUnico(master.s_usuario, 0);
                    if (string.IsNullOrEmpty(master.s_senha)) throw new ErroNegocio("Informe a senha do usuário principal.");
                }
                if (!string.IsNullOrWhiteSpace(e.s_chave_licenca))
                {
                    var lic = Store.Primeiro<Licenca>(l => string.Equals(l.s_licenca, e.s_chave_licenca.Trim(), StringComparison.OrdinalIgnoreCase));
                    if (lic == null) throw new ErroNegocio($"Licença '{e.s_chave_licenca.Trim()}' não encontrada.");
                    if (lic.id_empresa.HasValue) throw new ErroNegocio($"A licença '{e.s_chave_licenca.Trim()}' já pertence a outra empresa.");
                }

                var funcionalidades = e.funcionalidades;
                var fabricas = e.l_fabricas;
                var configuracoes = e.configuracoes;
                e.id = 0;
                if (e.id_criado_por == null && r.Usuario != null) e.id_criado_por = r.Usuario.id;
                if (e.id_revenda_responsavel == null && r.Usuario != null && Store.Obter<Empresa>(r.IdEmpresa)?.s_tipo == D.Empresa.Tipo.Revenda)
                    e.id_revenda_responsavel = r.IdEmpresa;
                if (e.d_data_criacao == null || e.d_data_criacao == DateTime.MinValue) e.d_data_criacao = DateTime.Now;
                if (string.IsNullOrEmpty(e.s_criado_via)) e.s_criado_via = D.Empresa.CriadoVia.Programa;
                if (master != null && !string.IsNullOrWhiteSpace(master.s_usuario)) e.s_email_usuario_principal = master.s_usuario.Trim();
                long id = 0;
                Store.Transacao(() =>
                {
                    id = Store.Inserir(e).id;
                    SalvarFuncionalidades(id, funcionalidades != null && funcionalidades.Count > 0
                        ? funcionalidades
                        : Store.Lista<Funcionalidade>(f => f.b_em_producao));
                    SalvarFabricas(id, fabricas ?? new List<Empresa>());
                    SalvarConfiguracaoEmpresa(id, configuracoes ?? ConfiguracaoPadrao(id));
                    if (master != null && !string.IsNullOrWhiteSpace(master.s_usuario))
                        Store.Inserir(new Usuario
                        {
                            id_empresa = id,
                            s_usuario = master.s_usuario.Trim(),
                            s_senha = master.s_senha,
                            s_nome = string.IsNullOrWhiteSpace(master.s_nome) ? e.s_nome : master.s_nome,
                            s_telefone = master.s_telefone ?? e.s_telefone,
                            s_tipo = e.s_tipo == D.Empresa.Tipo.Revenda ? D.Usuario.Tipo.AdministradorMagma : D.Usuario.Tipo.AdministradorLoja,
                            b_ativo = true,
                            d_data_registro = DateTime.Now
                        });
                    if (!string.IsNullOrWhiteSpace(e.s_chave_licenca)) VincularLicenca(id, e.s_chave_licenca);
                    else
                    {
                        var teste = CriarLicencaTeste(id, r.Usuario);
                        Store.Alterar<Empresa>(id, x => x.s_chave_licenca = teste.s_licenca);
                    }
                });
                return EmpresaCompleta(id);
            });

            Rota("PUT", "empresa/{id}", r =>
            {
                var e = r.Corpo<Empresa>();
                e.id = r.Id();
                var atual = Store.ObterOuErro<Empresa>(e.id, "Empresa não encontrada.");
                if (!EmpresaVisivel(r, atual)) throw new ErroNegocio("Empresa não encontrada.");
                var master = e.usuarioMaster;
                var masterAtual = UsuarioMaster(atual);
                if (master != null && !string.IsNullOrWhiteSpace(master.s_usuario))
                    ValidarLoginUnico(master.s_usuario, masterAtual?.id ?? 0);
                if (string.IsNullOrWhiteSpace(e.s_nome)) throw new ErroNegocio("Informe o nome da empresa.");

                Store.Transacao(() =>
                {
                    if (e.funcionalidades != null) SalvarFuncionalidades(e.id, e.funcionalidades);
                    if (e.l_fabricas != null) SalvarFabricas(e.id, e.l_fabricas);
                    if (e.configuracoes != null) SalvarConfiguracaoEmpresa(e.id, e.configuracoes);
                    if (master != null && !string.IsNullOrWhiteSpace(master.s_usuario))
                    {
                        e.s_email_usuario_principal = master.s_usuario.Trim();
                        if (masterAtual != null)
                            Store.Alterar<Usuario>(masterAtual.id, u =>
                            {
                                u.s_usuario = master.s_usuario.Trim();
                                if (!string.IsNullOrEmpty(master.s_senha)) u.s_senha = master.s_senha;
                            });
                        else if (!string.IsNullOrEmpty(master.s_senha))
                            Store.Inserir(new Usuario
                            {
                                id_empresa = e.id, s_usuario = master.s_usuario.Trim(), s_senha = master.s_senha, s_nome = e.s_nome,
                                s_tipo = D.Usuario.Tipo.AdministradorLoja, b_ativo = true, d_data_registro = DateTime.Now
                            });
                    }
                    if (!string.IsNullOrWhiteSpace(e.s_chave_licenca) && !string.Equals(e.s_chave_licenca, atual.s_chave_licenca, StringComparison.OrdinalIgnoreCase))
                        VincularLicenca(e.id, e.s_chave_licenca);
                    // fields only changed by their own routes
                    e.s_path_logo = e.s_path_logo ?? atual.s_path_logo;
                    e.d_data_criacao = atual.d_data_criacao;
                    e.id_criado_por = atual.id_criado_por;
                    e.s_criado_via = atual.s_criado_via;
                    Store.Atualizar(e);
                });
                return EmpresaCompleta(e.id);
            });

            Rota("DELETE", "empresa/{id}", r =>
            {
                long id = r.Id();
                if (id == r.IdEmpresa) throw new ErroNegocio("Você não pode remover a sua própria empresa.");
                var e = Store.ObterOuErro<Empresa>(id, "Empresa não encontrada.");
                if (!EmpresaVisivel(r, e)) throw new ErroNegocio("Empresa não encontrada.");
                // companies own orders and history: removal deactivates it and its users
                Store.Alterar<Empresa>(id, x => x.b_ativo = false);
                foreach (var u in Store.Lista<Usuario>(u => u.id_empresa == id)) Store.Alterar<Usuario>(u.id, x => x.b_ativo = false);
                return null;
            });

            Rota("POST", "empresa/{id}/UpdateComissionamentoInfo", r =>
            {
                var dados = r.Corpo<Empresa>();
                Store.Alterar<Empresa>(r.Id(), e =>
                {
                    e.b_perguntar_comissionamento = dados.b_perguntar_comissionamento;
                    e.d_perguntar_comissionamento = DateTime.Now;
                });
                return EmpresaCompleta(r.Id());
            });

            Rota("POST", "empresa/{id}/UpdateAssistenteFinalizado", r =>
            {
                var dados = r.Corpo<Empresa>();
                Store.Alterar<Empresa>(r.Id(), e =>
                {
                    e.b_finalizou_assistente = dados.b_finalizou_assistente;
                    if (dados.b_finalizou_assistente) e.b_primeiro_acesso = false;
                });
                return EmpresaCompleta(r.Id());
            });

            Rota("POST", "empresa/{id}/UpdatePathPadrao", r =>
            {
                var dados = r.Corpo<Empresa>();
                Store.Alterar<Empresa>(r.Id(), e => e.s_path_padrao_salvar_orcamento = dados.s_path_padrao_salvar_orcamento);
                return EmpresaCompleta(r.Id());
            });

            Rota("POST", "empresa/{id}/AtualizarTermos", r =>
            {
                var dados = r.Corpo<Empresa>();
                Store.Alterar<Empresa>(r.Id(), e =>
                {
                    e.s_contrato_prestacao = dados.s_contrato_prestacao;
                    e.s_modelo_contrato_po = dados.s_modelo_contrato_po;
                    e.s_modelo_contrato_pv = dados.s_modelo_contrato_pv;
                });
                return EmpresaCompleta(r.Id());
            });

            Rota("POST", "empresa/{id}/LogoEmpresa", r =>
            {
                var arquivo = r.Arquivos.FirstOrDefault(a => a.Campo.Equals("files", StringComparison.OrdinalIgnoreCase)) ?? r.Arquivos.FirstOrDefault()
                              ?? throw new ErroNegocio("Nenhum arquivo enviado.");
                string nome = SalvarArquivo(arquivo.NomeArquivo, arquivo.Dados);
                Store.Alterar<Empresa>(r.Id(), e => e.s_path_logo = nome);
                return EmpresaCompleta(r.Id());
            });
        }
    }
}
