-- torrelio のデータベース（PostgreSQL）。日付はすべて yyyyMMdd の文字列です。

-- コードマスタ：区分ごとのコードと名称。区分 99 はシステム設定（"1" = 有効）
create table m_code (
    kbn  varchar(20)  not null,
    code varchar(20)  not null,
    name varchar(100) not null default '',
    primary key (kbn, code)
);

-- メッセージマスタ：種別 Q = 確認、E = エラー、W = 警告、I = 情報。本文の {0} は引数
create table m_message (
    msg_id varchar(20)  primary key,
    kind   varchar(1)   not null,
    text   varchar(400) not null
);

-- 商品マスタ
create table m_hin (
    hin_cd     varchar(20)  primary key,
    hin_nm     varchar(100) not null default '',
    jan_cd     varchar(20)  not null default '',
    dcat_cd    varchar(10)  not null default '',
    cat_cd     varchar(10)  not null default '',
    brand_cd   varchar(10)  not null default '',
    price_kbn  varchar(10)  not null default '',
    hin_sts    varchar(10)  not null default '',
    tanka      numeric(12,2),
    stanka     numeric(12,2),
    htanka     numeric(12,2),
    tani       varchar(10)  not null default '',
    iri_su     numeric(10,2),
    iri_tani   varchar(10)  not null default '',
    hin_loc_no varchar(20)  not null default '',
    tok_cd     varchar(20)  not null default ''
);

-- 在庫：商品・場所ごとの在庫数、在庫単価、在庫金額、受注残、発注残
create table t_zaiko (
    hin_cd       varchar(20)   not null references m_hin,
    loc_no       varchar(20)   not null default '',
    now_stock    numeric(12,2) not null default 0,
    now_ztanka   numeric(12,2),
    now_zkingaku numeric(14,2),
    jucyu_zan    numeric(12,2) not null default 0,
    hacyu_zan    numeric(12,2) not null default 0,
    primary key (hin_cd, loc_no)
);

-- 入出庫履歴：取引区分（コード区分 tor_kbn）ごとの入庫数・出庫数
create table t_nyusyuko (
    seq         serial        primary key,
    hin_cd      varchar(20)   not null references m_hin,
    loc_no      varchar(20)   not null default '',
    ymd         varchar(8)    not null,
    tor_kbn_key varchar(2)    not null,
    nyuko_su    numeric(12,2),
    syuko_su    numeric(12,2),
    biko        varchar(100)  not null default ''
);

-- 棚卸（伝票）：棚卸日 tana_ymd（伝票入力では処理日）、日 tana_dd
create table t_tana (
    den_no    serial       primary key,
    tana_ymd  varchar(8)   not null,
    tana_dd   varchar(2)   not null default '',
    syori_ymd varchar(8)   not null default '',
    input_ymd varchar(8)   not null default '',
    tan_cd    varchar(20)  not null default '',
    biko1     varchar(400) not null default ''
);

-- 棚卸明細：棚卸数量、単価、金額と、棚卸時点の在庫数・在庫単価
create table t_tana_m (
    gyo_no      serial        primary key,
    den_no      integer       not null references t_tana on delete cascade,
    hin_cd      varchar(20)   not null,
    loc_no      varchar(20)   not null default '',
    tana_suryo  numeric(12,2),
    tanka       numeric(12,2),
    kingaku     numeric(14,2),
    time_stock  numeric(12,2),
    time_tanka  numeric(12,2),
    meisai_biko varchar(100)  not null default ''
);

-- 棚卸取込のワーク（取込む利用者ごと）
create table w_tana_m (
    login_id     varchar(20)   not null,
    hin_cd       varchar(20)   not null,
    loc_no       varchar(20)   not null default '',
    now_stock    numeric(12,2),
    chg_stock    numeric(12,2),
    now_ztanka   numeric(12,2),
    now_zkingaku numeric(14,2),
    tana_ymd     varchar(8)    not null
);

-- 大文字・小文字、全角・半角の英数字を区別せずに比較するための変換
create function fnc_translate_case(text) returns text as $$
    select upper(translate($1,
        'ａｂｃｄｅｆｇｈｉｊｋｌｍｎｏｐｑｒｓｔｕｖｗｘｙｚＡＢＣＤＥＦＧＨＩＪＫＬＭＮＯＰＱＲＳＴＵＶＷＸＹＺ０１２３４５６７８９',
        'abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789'))
$$ language sql immutable;

-- システム設定（区分 99）
insert into m_code (kbn, code, name) values
    ('99', 'hin-jan', '0'),      -- 品番ジャン：JAN 条件
    ('99', 'hin-brand', '0'),    -- 品番ブランド：ブランド条件
    ('99', 'zaiko', '1'),        -- 在庫システム：棚卸の在庫列
    ('99', 'exp-v8010', '0'),    -- エクスポート仕様
    ('99', 'location', '0'),     -- ロケ管理
    ('99', 'loc-sir', '0'),      -- ロケ管理（仕入）
    ('99', 'bus-soko', '0'),     -- ビジネス倉庫：得意先条件、料率列
    ('99', 'not-r0610', '0'),    -- 非登録商品モード
    ('99', 'st-jucyu', '0'),     -- 受注在庫：受注残、予定数、マイナス在庫
    ('99', 'st-hacyu', '0'),     -- 発注在庫：発注残、予定数に発注数を加算
    ('99', 'sir-locknr', '0'),   -- 仕入ロケ管理
    ('99', 'zaiko-ss', '0'),     -- 再在庫明細：新場所の列
    ('99', 'imp-v0610', ''),     -- 棚卸取込の様式（1、2、3。空は取込なし）
    ('99', 'none-ztan', '0'),    -- 商品単価なし
    ('99', 'nsts-v0610', '0'),   -- 状態列を表示しない
    ('99', 'ntnk-v0610', '0'),   -- 販売単価列を表示しない
    ('99', 'hin-loc', '0'),      -- ロケ番
    ('99', 'tani-v0610', '0'),   -- 単位列
    ('99', 'iris-v0610', '0'),   -- 入数列
    ('99', 'irit-v0610', '0'),   -- 入数単位列
    ('99', 'hin-nmext', '0'),    -- 品名拡張
    ('99', 'vsub-v0610', '1'),   -- 入出庫履歴ボタン
    ('99', 'sp-v0610-1', '0'),   -- 品名の複数語検索
    ('99', 'biko-V0612', '0'),   -- 棚卸明細の備考列
    ('99', 'gaku-V0612', '0'),   -- 棚卸明細の金額
    ('99', 'sir-tn-dec', ''),    -- 単価の小数桁数
    ('99', 'sir-su-dec', ''),    -- 数量の小数桁数
    ('99', 'sir-kn-dec', ''),    -- 金額の小数桁数
    ('99', 'sir-hasu', ''),      -- 金額の端数処理（0 切り捨て、1 切り上げ、他 四捨五入）
    ('99', 'nsrc-v0613', '0');   -- 商品コード入力で検索画面を開かない

-- 取引区分（入出庫履歴）と担当者（login_id の利用者）
insert into m_code (kbn, code, name) values
    ('tor_kbn', '01', '仕入入庫'),
    ('tor_kbn', '02', '売上出庫'),
    ('tor_kbn', '03', '返品入庫'),
    ('tor_kbn', '04', '返品出庫'),
    ('m_tanto', '001', '管理者');

-- メッセージ
insert into m_message (msg_id, kind, text) values
    ('HMSVCOMN_01', 'I', '処理が完了しました。'),
    ('HMSVCOMN_02', 'W', '必須項目が入力されていません。'),
    ('HMSVCOMN_03', 'Q', '削除します。よろしいですか？'),
    ('HMSVCOMN_05', 'I', '該当するデータがありません。'),
    ('HMSVCOMN_07', 'W', '対象の得意先を選択してください。'),
    ('HMSVCOMN_11', 'Q', '処理を実行します。よろしいですか？'),
    ('HMSVCOMN_12', 'I', '出力が完了しました。'),
    ('HMSVCOMN_17', 'W', '対象の行がチェックされていません。'),
    ('HMSVCOMN_23', 'E', '{0}行目でエラーが発生したため、取込を中止しました。'),
    ('HMSVCOMN_29', 'I', '{0}'),
    ('BASV0610_01', 'Q', '指定した棚卸日のデータが既に存在します。上書きしてよろしいですか？'),
    ('BASV0611_01', 'W', '分割数が選択した行の数量より大きいです。'),
    ('BASV0612_01', 'Q', '締処理を取り消します。よろしいですか？'),
    ('BASV0612_02', 'W', '取引区分が掛売の場合のみ得意先を指定できます。'),
    ('BASV0710_01', 'Q', '請求締処理を実行します。よろしいですか？'),
    ('WAR_0007', 'W', '出力する明細をチェックしてください。');
