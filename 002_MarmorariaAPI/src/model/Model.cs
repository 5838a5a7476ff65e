/*
 * Plain row classes for the API's data, each bound by Dapper.Contrib to the table named in its
 * Table attribute, with one property per column and snake_case names that match the column names.
 * Properties marked Computed are left out of Contrib's Insert and Update, so they only carry what
 * a query or calling code puts there: joined names, descriptions, totals and child lists. Rows
 * refer to each other through id_ columns rather than object references, except where a Computed
 * property holds already loaded children. The only logic is Empresa.PossuiFuncionalidade, which
 * depends on the funcionalidades list being filled beforehand.
 */
using System.Collections.Generic;
using Dapper.Contrib.Extensions;

/// <summary>
/// Serializable lets runtime serializers that honor the attribute handle instances;
/// DominioPermissaoFabrica and EmpresaFuncionalidade are the two classes here without it.
/// </summary>
[System.Serializable]
[Table("tb_agendamento")]
public class Agendamento
{
	/// <summary>
	/// Contrib treats the property named id as the key, so Insert leaves it out and returns the
	/// generated value. d_hora and id_pedido are nullable, so a row can be stored with only a date
	/// and no linked order.
	/// </summary>
	public long id { get; set; } public long id_cliente { get; set; } public long id_empresa { get; set; } public System.DateTime d_data_agendamento { get; set; } public System.Nullable<System.DateTime> d_hora { get; set; } public System.DateTime d_data_criacao { get; set; } public string s_observacao { get; set; } public string s_periodo { get; set; } public string s_tipo { get; set; } public System.Nullable<long> id_pedido { get; set; }
	/// <summary>
	/// Every Computed property in this document stays out of Contrib's Insert and Update, so
	/// changing one of them and calling Update leaves the database as it was.
	/// </summary>
	[Computed]
	public string s_cliente { get; set; }
	[Computed]
	public string s_endereco { get; set; }
	[Computed]
	public string s_telefone { get; set; }
	[Computed]
	public string s_tipo_descricao { get; set; }
	[Computed]
	public List<PedidoItemAnexo> anexos { get; set; }
	[Computed]
	public string s_telefone2 { get; set; }
	[Computed]
	public string s_telefone3 { get; set; }}


[System.Serializable]
[Table("tb_anuncio")]
public class Anuncio
{
	/// <summary>
	/// Both n_quantidade_anunciada and n_quantidade_restante are separate stored columns; nothing
	/// in this class ties one to the other, so any code that changes one must handle the other
	/// itself.
	/// </summary>
	public long id { get; set; } public long id_usuario_registro { get; set; } public System.DateTime d_data_criacao { get; set; } public string s_pritatec_status { get; set; } public System.DateTime d_data_status_publicacao { get; set; } public long id_produto_base { get; set; } public int n_quantidade_anunciada { get; set; } public int n_quantidade_restante { get; set; } public string s_titulo { get; set; } public string s_descricao { get; set; } public decimal n_preco { get; set; } public decimal n_comprimento { get; set; } public decimal n_altura { get; set; } public long id_empresa { get; set; } public string s_pritatec_status_motivo { get; set; } public bool b_ativo { get; set; } public bool b_pritatec { get; set; }
	[Computed]
	public string s_empresa { get; set; }
	[Computed]
	public string s_usuario_registro_nome { get; set; }
	[Computed]
	public string s_produto_base { get; set; }
	[Computed]
	public string s_produto_base_origem { get; set; }
	[Computed]
	public string s_produto_base_origem_descricao { get; set; }
	[Computed]
	public string s_produto_base_tipo_pedra { get; set; }
	[Computed]
	public string s_tipo_produto { get; set; }
	[Computed]
	public string s_produto_base_completo { get; set; }
	[Computed]
	public string s_produto_base_marca { get; set; }
	[Computed]
	public string s_pritatec_status_descricao { get; set; }
	/// <summary>
	/// Photos live in their own rows, linked back by AnuncioFotos.id_anuncio; this list is only set
	/// when calling code loads them.
	/// </summary>
	[Computed]
	public List<AnuncioFotos> fotos { get; set; }}


[System.Serializable]
[Table("tb_anuncio_fotos")]
public class AnuncioFotos
{
	/// <summary>
	/// n_ordem is a stored integer that a query can sort by to give the photos a stable order.
	/// </summary>
	public long id { get; set; } public long id_anuncio { get; set; } public string s_url_arquivo { get; set; } public System.DateTime d_data_criacao { get; set; } public int n_ordem { get; set; }}


[System.Serializable]
[Table("tb_cliente")]
public class Cliente
{
	/// <summary>
	/// The main address sits inline on the client row, while further addresses are Endereco rows
	/// pointing back through id_cliente. n_numero is an int, so only numeric house numbers fit
	/// there.
	/// </summary>
	public long id { get; set; } public long id_empresa { get; set; } public string s_nome { get; set; } public string s_estado { get; set; } public string s_cidade { get; set; } public string s_cep { get; set; } public string s_logradouro { get; set; } public string s_bairro { get; set; } public int n_numero { get; set; } public string s_complemento { get; set; } public string s_celular { get; set; } public bool b_ativo { get; set; } public string s_email { get; set; } public string s_cpf_cnpj { get; set; } public string s_rg { get; set; } public string s_tipo_pf_pj { get; set; } public string s_telefone2 { get; set; } public string s_telefone3 { get; set; } public string s_inscricao_estadual { get; set; } public string s_inscricao_municipal { get; set; }}


[System.Serializable]
[Table("tb_comissionado")]
public class Comissionado
{
	/// <summary>
	/// Only the commission percentage is stored; the four totals below are Computed and hold
	/// whatever a query sums for them, defaulting to 0 otherwise.
	/// </summary>
	public long id { get; set; } public long id_empresa { get; set; } public string s_nome { get; set; } public System.DateTime d_data_registro { get; set; } public decimal n_porcetagem_comissao { get; set; }
	[Computed]
	public decimal n_total_venda { get; set; }
	[Computed]
	public decimal n_total_comissao { get; set; }
	[Computed]
	public decimal n_total_comissao_recebida { get; set; }
	[Computed]
	public decimal n_total_comissao_a_receber { get; set; }}


[System.Serializable]
[Table("tb_conta")]
public class Conta
{
	/// <summary>
	/// Only a starting balance is stored; there is no current balance column, and Movimentacao rows
	/// reference an account through id_conta and id_conta_destino.
	/// </summary>
	public long id { get; set; } public long id_empresa { get; set; } public string s_nome { get; set; } public decimal n_saldo_inicial { get; set; } public bool b_ativo { get; set; }}


[System.Serializable]
[Table("tb_dominio_categoria_movimentacao")]
public class DominioCategoriaMovimentacao
{
	/// <summary>
	/// id_empresa is nullable, so a category row can exist with no company attached.
	/// </summary>
	public long id { get; set; } public string s_tipo_movimentacao { get; set; } public System.Nullable<long> id_empresa { get; set; } public string s_nome { get; set; } public bool b_ativo { get; set; }}


[System.Serializable]
[Table("tb_dominio_fase_producao")]
public class DominioFaseProducao
{
	/// <summary>
	/// n_sequencia is a stored integer position for each phase; DominioPermissaoFabrica carries a
	/// Computed n_sequencia that a query can fill when it returns permissions.
	/// </summary>
	public long id { get; set; } public string s_sigla { get; set; } public string s_descricao { get; set; } public int n_sequencia { get; set; }}


[System.Serializable]
[Table("tb_dominio_marca_pedra")]
public class DominioMarcaPedra
{
	public long id { get; set; } public string s_nome { get; set; }}


[System.Serializable]
[Table("tb_dominio_motivo_cancelamento_pedido")]
public class DominioMotivoCancelamentoPedido
{
	public long id { get; set; } public string s_tipo { get; set; } public string s_descricao { get; set; }}


[Table("tb_dominio_permissao_fabrica")]
public class DominioPermissaoFabrica
{
	public long id { get; set; } public string s_fase { get; set; } public string s_tipo_usuario { get; set; }
	[Computed]
	public int n_sequencia { get; set; }}


[System.Serializable]
[Table("tb_dominio_tipo_pedra")]
public class DominioTipoPedra
{
	public long id { get; set; } public string s_descricao { get; set; }}


[System.Serializable]
[Table("tb_dominio_tipo_usuario")]
public class DominioTipoUsuario
{
	public long id { get; set; } public string s_tipo { get; set; } public string s_tipo_descricao { get; set; }}


[System.Serializable]
[Table("tb_empresa")]
public class Empresa
{
	/// <summary>
	/// b_loja and b_fabrica are independent flags, so one company row can be a store, a factory,
	/// both or neither; links between companies are kept separately as EmpresaFabrica rows.
	/// id_criado_por, id_regiao and id_revenda_responsavel are nullable and may be absent.
	/// </summary>
	public long id { get; set; } public System.Nullable<long> id_criado_por { get; set; } public System.Nullable<long> id_regiao { get; set; } public string s_nome { get; set; } public string s_cpf_cnpj { get; set; } public string s_chave_licenca { get; set; } public string s_path_logo { get; set; } public bool b_ativo { get; set; } public decimal n_valor_minimo_instalacao { get; set; } public decimal n_valor_m2_instalacao { get; set; } public string s_estado { get; set; } public string s_cidade { get; set; } public string s_cep { get; set; } public string s_logradouro { get; set; } public string s_bairro { get; set; } public int n_numero { get; set; } public string s_complemento { get; set; } public string s_telefone { get; set; } public string s_tipo { get; set; } public string s_email_usuario_principal { get; set; } public System.Nullable<long> id_revenda_responsavel { get; set; } public bool b_primeiro_acesso { get; set; } public decimal n_perc_comissao { get; set; } public System.Nullable<System.DateTime> d_data_criacao { get; set; } public string s_criado_via { get; set; } public string s_contrato_prestacao { get; set; } public System.Nullable<System.DateTime> d_perguntar_comissionamento { get; set; } public string s_path_padrao_salvar_orcamento { get; set; } public bool b_perguntar_comissionamento { get; set; } public bool b_finalizou_assistente { get; set; } public bool b_base_unificada { get; set; } public string s_tipo_pf_pj { get; set; } public bool b_loja { get; set; } public bool b_fabrica { get; set; } public long n_dias_entrega_atraso { get; set; } public string s_modelo_contrato_po { get; set; } public string s_modelo_contrato_pv { get; set; } public string s_tipo_cobranca_instalacao { get; set; }
	[Computed]
	public string s_tipo_descricao { get; set; }
	[Computed]
	public Usuario usuarioMaster { get; set; }
	[Computed]
	public Licenca licenca { get; set; }
	[Computed]
	public string s_logo_url { get; set; }
	[Computed]
	public List<Funcionalidade> funcionalidades { get; set; }
	[Computed]
	public List<DominioPermissaoFabrica> permissoesFabrica { get; set; }
	[Computed]
	public EmpresaConfiguracao configuracoes { get; set; }
	[Computed]
	public List<Empresa> l_fabricas { get; set; }
	[Computed]
	public string s_criado_por { get; set; }
	[Computed]
	public string s_regiao { get; set; }
	
	/// <summary>
	/// Answers whether this company has the feature whose key is given, by checking the in-memory
	/// funcionalidades list rather than querying the database.
	/// </summary>
	public bool PossuiFuncionalidade(string funcionalidade)
	{
		// Company id 4 short-circuits the check: it gets true for any key, even null, whether or
		// not its list is loaded.
		if (this.id == 4) return true;
		// List.Exists compares s_chave with string equality, which is ordinal and case-sensitive,
		// so a feature stored as "PDF" does not match "pdf". A null list gives false instead of
		// throwing; an empty list also gives false.
		return this.funcionalidades != null && this.funcionalidades.Exists(w => w.s_chave == funcionalidade);
	}
}


[System.Serializable]
[Table("tb_empresa_configuracao")]
public class EmpresaConfiguracao
{
	/// <summary>
	/// The four commission flags start as true when the class is constructed; when Dapper
	/// materializes a row it overwrites each flag whose column appears in the query, and a flag
	/// whose column is missing from the select list stays true.
	/// </summary>
	public long id { get; set; } public long id_empresa { get; set; } public long n_dias_validade_po { get; set; } public bool b_exigir_cpf_cnpj_pv { get; set; } public string s_unidade_calculadora { get; set; } public bool b_imprimir_ml_m2 { get; set; } public bool b_comissao_pedra { get; set; } = true; public bool b_comissao_acabamento { get; set; } = true; public bool b_comissao_acessorios { get; set; } = true; public bool b_comissao_instalacao { get; set; } = true;
}


[System.Serializable]
[Table("tb_empresa_fabrica")]
public class EmpresaFabrica
{
	/// <summary>
	/// A link row between two companies: id_empresa and id_fabrica both hold company ids, and
	/// b_propria marks the link as the company's own factory.
	/// </summary>
	public long id { get; set; } public long id_empresa { get; set; } public long id_fabrica { get; set; } public bool b_propria { get; set; }
}


[Table("tb_empresa_funcionalidade")]
public class EmpresaFuncionalidade
{
	/// <summary>
	/// A link row joining a company to a Funcionalidade by id, without the Serializable attribute
	/// that most classes here carry.
	/// </summary>
	public long id { get; set; } public long id_empresa { get; set; } public long id_funcionalidade { get; set; }
}


[System.Serializable]
[Table("tb_endereco")]
public class Endereco
{
	/// <summary>
	/// Each address belongs to one client through id_cliente and has its own b_ativo flag, so it
	/// can be switched off without being deleted.
	/// </summary>
	public long id { get; set; } public long id_cliente { get; set; } public string s_nome { get; set; } public string s_estado { get; set; } public string s_cidade { get; set; } public string s_cep { get; set; } public string s_logradouro { get; set; } public string s_bairro { get; set; } public int n_numero { get; set; } public string s_complemento { get; set; } public string s_telefone { get; set; } public bool b_ativo { get; set; }}


[System.Serializable]
[Table("tb_fabrica_pedido")]
public class FabricaPedido
{
	/// <summary>
	/// A factory's record of an order: id_fabrica and id_pedido are stored, while the item list is
	/// Computed and has to be loaded through FabricaPedidoItem.id_fabrica_pedido.
	/// </summary>
	public long id { get; set; } public long id_fabrica { get; set; } public long id_pedido { get; set; } public System.DateTime d_data_registro { get; set; }
	[Computed]
	public List<FabricaPedidoItem> itens { get; set; }}


[System.Serializable]
[Table("tb_fabrica_pedido_item")]
public class FabricaPedidoItem
{
	/// <summary>
	/// d_data_inicio, d_data_fim, id_usuario_executor, d_data_entrega and id_usuario_aprovacao are
	/// nullable, so an item can be stored before work starts, ends or is approved;
	/// d_data_referencia and n_prioridade are always stored.
	/// </summary>
	public long id { get; set; } public long id_fabrica_pedido { get; set; } public long id_pedido_item { get; set; } public string s_fase_producao { get; set; } public System.Nullable<System.DateTime> d_data_inicio { get; set; } public System.Nullable<System.DateTime> d_data_fim { get; set; } public System.Nullable<long> id_usuario_executor { get; set; } public System.DateTime d_data_referencia { get; set; } public int n_prioridade { get; set; } public string s_status_validacao { get; set; } public decimal n_valor { get; set; } public System.Nullable<System.DateTime> d_data_entrega { get; set; } public string s_motivo_rejeitado { get; set; } public System.Nullable<long> id_usuario_aprovacao { get; set; }
	[Computed]
	public bool b_alerta_limite { get; set; }
	[Computed]
	public string s_cliente { get; set; }
	[Computed]
	public string s_fase_producao_descricao { get; set; }
	[Computed]
	public string s_status_validacao_descricao { get; set; }
	[Computed]
	public System.DateTime d_data_registro { get; set; }
	[Computed]
	public string s_item_descricao { get; set; }
	[Computed]
	public string s_executor { get; set; }
	[Computed]
	public string s_path_projeto_corte { get; set; }
	[Computed]
	public long id_fabrica { get; set; }
	[Computed]
	public List<PedidoItemAnexo> anexos { get; set; }
	[Computed]
	public long id_pedido_item_loja { get; set; }
	[Computed]
	public string s_fabrica { get; set; }
	[Computed]
	public long id_loja { get; set; }
	[Computed]
	public long id_pedido_loja { get; set; }}


[System.Serializable]
[Table("tb_forma_pagamento")]
public class FormaPagamento
{
	public long id { get; set; } public string s_descricao { get; set; }}


[System.Serializable]
[Table("tb_funcionalidade")]
public class Funcionalidade
{
	public long id { get; set; } public string s_chave { get; set; } public string s_descricao { get; set; } public bool b_em_producao { get; set; }}


[System.Serializable]
[Table("tb_licenca")]
public class Licenca
{
	/// <summary>
	/// id_empresa is nullable, so a license row can exist before it is assigned to a company.
	/// </summary>
	public long id { get; set; } public System.Nullable<long> id_empresa { get; set; } public string s_licenca { get; set; } public System.DateTime d_inicio_vigencia { get; set; } public System.DateTime d_fim_vigencia { get; set; } public string s_tipo_cobranca { get; set; } public bool b_ativo { get; set; } public decimal n_valor { get; set; } public string s_descricao { get; set; } public string s_periodicidade { get; set; } public bool b_renovacao_automatica { get; set; } public long id_revenda { get; set; } public long id_usuario_revenda_criacao { get; set; } public System.DateTime d_data_criacao { get; set; } public bool b_trial { get; set; } public long id_plano { get; set; }
	[Computed]
	public bool b_vencida { get; set; }
	[Computed]
	public int n_dias_restantes { get; set; }
	[Computed]
	public bool b_exibir_aviso { get; set; }}


[System.Serializable]
[Table("tb_licenca_pagamento")]
public class LicencaPagamento
{
	/// <summary>
	/// The reference period is stored as two ints, month and year, with no date column; b_pago and
	/// b_apurado are separate flags.
	/// </summary>
	public long id { get; set; } public long id_licenca { get; set; } public int n_mes_referencia { get; set; } public int n_ano_referencia { get; set; } public decimal n_valor { get; set; } public bool b_pago { get; set; } public decimal n_total_pv { get; set; } public bool b_apurado { get; set; }}


[System.Serializable]
[Table("tb_movimentacao")]
public class Movimentacao
{
	/// <summary>
	/// id_movimentacao_referencia is a non-nullable long, so an unlinked movement stores 0 there,
	/// while the destination account, category, payment, order and commission links are nullable
	/// and stored as NULL when absent.
	/// </summary>
	public long id { get; set; } public long id_movimentacao_referencia { get; set; } public System.Nullable<long> id_conta_destino { get; set; } public long id_empresa { get; set; } public string s_tipo_movimentacao { get; set; } public System.Nullable<long> id_categoria { get; set; } public decimal n_valor { get; set; } public System.DateTime d_data { get; set; } public System.DateTime d_data_registro { get; set; } public long id_usuario_responsavel { get; set; } public long id_conta { get; set; } public string s_descricao { get; set; } public System.Nullable<long> id_pedido_pagamento { get; set; } public System.Nullable<long> id_pedido { get; set; } public System.Nullable<long> id_comissionado { get; set; }
	[Computed]
	public string s_conta_destino { get; set; }
	[Computed]
	public string s_conta { get; set; }
	[Computed]
	public string s_usuario_responsavel { get; set; }
	[Computed]
	public string s_categoria { get; set; }}


[System.Serializable]
[Table("tb_pedido")]
public class Pedido
{
	/// <summary>
	/// Both n_total_sem_desconto and n_total_com_desconto are stored alongside n_desconto, so the
	/// three columns are only consistent if the code saving the order keeps them so. id_pedido_pai
	/// is a non-nullable long, so an order with no parent stores 0 there.
	/// </summary>
	public long id { get; set; } public long id_cliente { get; set; } public long id_empresa { get; set; } public string s_status { get; set; } public System.DateTime d_data_ultima_atualizacao { get; set; } public System.DateTime d_data_po { get; set; } public long id_usuario { get; set; } public System.Nullable<long> id_endereco_entrega { get; set; } public decimal n_desconto { get; set; } public string s_forma_pagamento { get; set; } public System.Nullable<System.DateTime> d_data_pv { get; set; } public System.Nullable<System.DateTime> d_data_entrega { get; set; } public decimal n_total_sem_desconto { get; set; } public decimal n_total_com_desconto { get; set; } public string s_periodo_entrega { get; set; } public decimal n_valor_entrada { get; set; } public string s_obs { get; set; } public long id_pedido_pai { get; set; } public System.Nullable<System.DateTime> d_data_producao_concluido { get; set; } public System.Nullable<long> id_comissionado { get; set; } public System.Nullable<decimal> n_porcentatem_comissao { get; set; } public string s_status_producao { get; set; } public System.Nullable<System.DateTime> d_ultima_atualizacao_preco { get; set; } public string s_motivo_cancelamento_detalhes_extra { get; set; } public string s_motivo_cancelamento { get; set; }
	[Computed]
	public Endereco EnderecoEntrega { get; set; }
	[Computed]
	public string s_motivo_cancelamento_descricao { get; set; }
	[Computed]
	public Agendamento VisitaTecnica { get; set; }
	[Computed]
	public List<PedidoItem> itens { get; set; }
	[Computed]
	public decimal n_total_custo { get; set; }
	[Computed]
	public decimal n_total_m2 { get; set; }
	[Computed]
	public decimal n_total_ml { get; set; }
	[Computed]
	public decimal n_total_acessorios { get; set; }
	[Computed]
	public decimal n_total_pedras { get; set; }
	[Computed]
	public decimal n_total_instalacao { get; set; }
	[Computed]
	public string s_cliente { get; set; }
	[Computed]
	public string s_usuario { get; set; }
	[Computed]
	public string s_status_descricao { get; set; }
	[Computed]
	public string s_status_producao_descricao { get; set; }
	[Computed]
	public string s_cliente_telefone { get; set; }
	[Computed]
	public List<PedidoPagamento> parcelas { get; set; }
	[Computed]
	public bool b_possui_pagamento_atrasado { get; set; }
	[Computed]
	public List<Pedido> revisoes { get; set; }
	[Computed]
	public string s_celular { get; set; }
	[Computed]
	public string s_telefone2 { get; set; }
	[Computed]
	public string s_telefone3 { get; set; }
	[Computed]
	public string s_comissionado { get; set; }}


[System.Serializable]
[Table("tb_pedido_item")]
public class PedidoItem
{
	/// <summary>
	/// n_preco_unitario_venda_original is stored next to n_preco_unitario_venda, so the original
	/// price is kept when the sale price is changed. id_ambiente is nullable, and n_ordem is a
	/// stored integer position.
	/// </summary>
	public long id { get; set; } public long id_pedido { get; set; } public long id_produto { get; set; } public int n_quantidade { get; set; } public decimal n_preco_unitario_custo { get; set; } public decimal n_preco_unitario_venda { get; set; } public bool b_instalacao { get; set; } public string s_descricao { get; set; } public decimal n_total { get; set; } public string s_status_producao { get; set; } public System.Nullable<System.DateTime> d_data_status_producao { get; set; } public decimal n_preco_unitario_venda_original { get; set; } public string s_unidade_calculadora_pecas { get; set; } public System.Nullable<long> id_ambiente { get; set; } public int n_ordem { get; set; }
	[Computed]
	public List<PedidoItemPeca> pecas { get; set; }
	[Computed]
	public List<PedidoItem> acessorios { get; set; }
	[Computed]
	public List<PedidoItemAnexo> anexos { get; set; }
	[Computed]
	public decimal n_total_produto { get; set; }
	[Computed]
	public decimal n_total_m2 { get; set; }
	[Computed]
	public decimal n_total_ml { get; set; }
	[Computed]
	public decimal n_total_ml_acabamento { get; set; }
	[Computed]
	public decimal n_valor_instalacao { get; set; }
	[Computed]
	public string s_tipo { get; set; }
	[Computed]
	public string s_produto { get; set; }
	[Computed]
	public string s_produto_completo { get; set; }
	[Computed]
	public string s_status_producao_descricao { get; set; }
	[Computed]
	public bool b_enviado_fabrica { get; set; }}
