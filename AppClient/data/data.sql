-- The program's database (data\data.mdb beside the exe) in text. The AppClient build runs
-- `sqlite3 obj/data/data.mdb < data/data.sql`; AppHelper.DbOleCtrl then runs the program's own
-- queries on it. Rows that follow one rule for every channel or product are written as
-- INSERT ... SELECT; the TEMP tables only help to build them and are not kept in the file.

-- Models the pages handle (Frm001, Frm010). devname needs 4+ characters: FrmEqPreset names its
-- files with unit.Substring(4).
CREATE TABLE DevList (proId INTEGER, devname TEXT, incount INTEGER, outcount INTEGER, isuse TEXT);
INSERT INTO DevList VALUES
 (16911107, 'Car DSP 4x8', 4, 8, 'T'),  -- 0x01020B03: Frm006 + Frm005, Frm015
 (16910081, 'Car DSP 6x8', 6, 8, 'T'),  -- 0x01020701: Frm007 + Frm005, Frm015
 (16909079, 'Car DSP 2x4', 2, 4, 'T');  -- 0x01020317: Frm013 + Frm014, Frm016

-- Module addresses (mdindex), unique per product: the module's base + c, with c = i for In<i> and
-- 10 + j for Out<j>; PEQ 2000 + 20*c + band; MIXER In<i>-Out<j> 3000 + 10*i + j. Rows keep channel
-- order: InlitGain names In0.. / Out0.. by counting GAIN rows.
CREATE TABLE ModIndex (proId INTEGER, module TEXT, channel TEXT, mdindex INTEGER, xh INTEGER NOT NULL DEFAULT 0);
CREATE TEMP TABLE Chn AS
 WITH RECURSIVE n(k) AS (SELECT 0 UNION ALL SELECT k + 1 FROM n WHERE k < 7)
 SELECT proId, 'In' || k AS channel, k AS c FROM DevList, n WHERE k < incount
 UNION ALL SELECT proId, 'Out' || k, 10 + k FROM DevList, n WHERE k < outcount;
INSERT INTO ModIndex (proId, module, channel, mdindex)
 SELECT proId, m.column1, channel, m.column2 + c FROM Chn, (VALUES
  ('GAIN', 100, 'All'), ('DELAY', 200, 'Out'), ('HPF', 300, 'Out'), ('LPF', 400, 'Out'), ('NG', 500, 'In'),
  ('NG_BPS', 600, 'In'), ('PEAK_DRC', 700, 'Out'), ('PEAK_DRC_BPS', 800, 'Out'), ('RMS_DRC', 900, 'Out'),
  ('COMP_BPS', 1000, 'Out'), ('VU', 1100, 'All')) AS m
 WHERE m.column3 IN ('All', CASE WHEN c < 10 THEN 'In' ELSE 'Out' END) ORDER BY m.column2, proId, c;
-- PEQ: 5 bands per input, 10 per output; xh is the band.
INSERT INTO ModIndex (proId, module, channel, mdindex, xh)
 WITH RECURSIVE b(k) AS (SELECT 0 UNION ALL SELECT k + 1 FROM b WHERE k < 9)
 SELECT proId, 'PEQ', channel, 2000 + 20 * c + k, k FROM Chn, b WHERE k < (CASE WHEN c < 10 THEN 5 ELSE 10 END) ORDER BY proId, c, k;
-- MIXER: every input x output crosspoint.
INSERT INTO ModIndex (proId, module, channel, mdindex)
 SELECT i.proId, 'MIXER', i.channel || '-' || o.channel, 3000 + 10 * i.c + o.c - 10
 FROM Chn i JOIN Chn o ON o.proId = i.proId AND i.c < 10 AND o.c >= 10 ORDER BY i.proId, i.c, o.c;

-- Defaults and ranges. defvalue is read with InvariantCulture (some are comma lists), maxvalue,
-- minvalue and step with the current culture through ToString(), so they are REAL. Modules as
-- DevHelper asks for them: CLIP (PEAK_DRC), CLIP_BPS (PEAK_DRC_BPS), COMP (RMS_DRC); the pages
-- ask for 'Delay', which DataTable.Select matches to 'DELAY'. Bypass 0 = on, 1 = bypassed.
-- Filter Type is the slope 0..5 (Butterworth, Bessel, Linkwitz at 12 dB, then at 24 dB); PEQ
-- Type 0..2 (PEQ, low shelf, high shelf). Units: dB, Hz, ms.
CREATE TABLE Param (proId INTEGER, module TEXT, chntype TEXT, parmname TEXT, defvalue TEXT, maxvalue REAL, minvalue REAL, step REAL);
INSERT INTO Param SELECT proId, p.* FROM DevList, (VALUES
 ('GAIN', 'In', 'Gain', '0', 6, -60, 0.5),
 ('GAIN', 'In', 'Mute', '0', 1, 0, 1),
 ('GAIN', 'In', 'Phase', '0', 1, 0, 1),
 ('GAIN', 'Out', 'Gain', '0', 6, -60, 0.5),
 ('GAIN', 'Out', 'Mute', '0', 1, 0, 1),
 ('GAIN', 'Out', 'Phase', '0', 1, 0, 1),
 ('PEQ', 'In', 'Fc', '63,250,1000,4000,16000', 22000, 20, 1),
 ('PEQ', 'In', 'Bypass', '0', 1, 0, 1),
 ('PEQ', 'In', 'Gain', '0', 15, -15, 0.1),
 ('PEQ', 'In', 'Q', '1.41', 15, 0.27, 0.01),
 ('PEQ', 'In', 'Type', '0', 2, 0, 1),
 ('PEQ', 'Out', 'Fc', '31,63,125,250,500,1000,2000,4000,8000,16000', 22000, 20, 1),
 ('PEQ', 'Out', 'Bypass', '0', 1, 0, 1),
 ('PEQ', 'Out', 'Gain', '0', 15, -15, 0.1),
 ('PEQ', 'Out', 'Q', '1.41', 15, 0.27, 0.01),
 ('PEQ', 'Out', 'Type', '0', 2, 0, 1),
 ('HPF', 'Out', 'Bypass', '1', 1, 0, 1),
 ('HPF', 'Out', 'Fc', '20', 22000, 20, 1),
 ('HPF', 'Out', 'Type', '0', 5, 0, 1),
 ('LPF', 'Out', 'Bypass', '1', 1, 0, 1),
 ('LPF', 'Out', 'Fc', '20000', 22000, 20, 1),
 ('LPF', 'Out', 'Type', '0', 5, 0, 1),
 ('DELAY', 'Out', 'Bypass', '0', 1, 0, 1),
 ('DELAY', 'Out', 'Time', '0', 20, 0, 0.1),
 ('MIXER', 'In-Out', 'Gain', '0', 6, -60, 0.5),
 ('MIXER', 'In-Out', 'Phase', '0', 1, 0, 1),
 ('NG', 'In', 'Thrd', '-60', 0, -90, 1),
 ('NG', 'In', 'Ratio', '10', 10, 1, 0.1),
 ('NG', 'In', 'Knee', '0', 30, 0, 1),
 ('NG', 'In', 'Attack', '1', 200, 1, 1),
 ('NG', 'In', 'Hold', '50', 1000, 0, 1),
 ('NG', 'In', 'Release', '200', 5000, 10, 1),
 ('NG_BPS', 'In', 'Bypass', '1', 1, 0, 1),
 ('CLIP', 'Out', 'Thrd', '0', 0, -60, 1),
 ('CLIP', 'Out', 'Ratio', '10', 10, 1, 0.1),
 ('CLIP', 'Out', 'Knee', '0', 30, 0, 1),
 ('CLIP', 'Out', 'Hold', '10', 1000, 0, 1),
 ('CLIP', 'Out', 'Release', '200', 5000, 10, 1),
 ('CLIP_BPS', 'Out', 'Bypass', '0', 1, 0, 1),
 ('COMP', 'Out', 'Thrd', '-20', 0, -60, 1),
 ('COMP', 'Out', 'Ratio', '2', 10, 1, 0.1),
 ('COMP', 'Out', 'Knee', '0', 30, 0, 1),
 ('COMP', 'Out', 'Attack', '10', 200, 1, 1),
 ('COMP', 'Out', 'Hold', '10', 1000, 0, 1),
 ('COMP', 'Out', 'Release', '200', 5000, 10, 1),
 ('COMP_BPS', 'Out', 'Bypass', '1', 1, 0, 1)) AS p;
-- MIXER Mute lists the crosspoints that start on (all others start muted): In0 feeds the left
-- outputs, In1 the right ones.
INSERT INTO Param VALUES
 (16911107, 'MIXER', 'In-Out', 'Mute', 'In0-Out0,In0-Out2,In0-Out4,In0-Out6,In1-Out1,In1-Out3,In1-Out5,In1-Out7', 1, 0, 1),
 (16910081, 'MIXER', 'In-Out', 'Mute', 'In0-Out0,In0-Out2,In0-Out4,In0-Out6,In1-Out1,In1-Out3,In1-Out5,In1-Out7', 1, 0, 1),
 (16909079, 'MIXER', 'In-Out', 'Mute', 'In0-Out0,In0-Out2,In1-Out1,In1-Out3', 1, 0, 1);

-- Speaker roles of the output menus (Frm006/007/013 item names): site 0 front, 1 rear, 2 centre,
-- 3 subwoofer; side 0 left, 1 right, 2 none; spk 1 mid, 2 mid-low, 3 high, 4 mid-high, 5 full,
-- 6 subwoofer, 7 low. Filters applied when a role is chosen: type, bypass and Fc of the HPF, then
-- of the LPF (Linkwitz 24 dB where used; an unused filter is bypassed at 20 / 20000 Hz).
CREATE TABLE OutName (proid INTEGER, filedName TEXT, site INTEGER, side INTEGER, spk INTEGER,
 htype INTEGER, hbp INTEGER, hfc INTEGER, ltype INTEGER, lbp INTEGER, lfc INTEGER);
INSERT INTO OutName SELECT proId, r.* FROM DevList, (VALUES
 ('flffc', 0, 0, 5, 0, 1, 20, 0, 1, 20000),
 ('flhfc', 0, 0, 3, 5, 0, 3500, 0, 1, 20000),
 ('flchfc', 0, 0, 4, 5, 0, 1000, 5, 0, 3500),
 ('flcfc', 0, 0, 1, 5, 0, 300, 5, 0, 3500),
 ('flclfc', 0, 0, 2, 5, 0, 100, 5, 0, 1000),
 ('fllfc', 0, 0, 7, 5, 0, 80, 5, 0, 300),
 ('frffc', 0, 1, 5, 0, 1, 20, 0, 1, 20000),
 ('frhfc', 0, 1, 3, 5, 0, 3500, 0, 1, 20000),
 ('frchfc', 0, 1, 4, 5, 0, 1000, 5, 0, 3500),
 ('frcfc', 0, 1, 1, 5, 0, 300, 5, 0, 3500),
 ('frclfc', 0, 1, 2, 5, 0, 100, 5, 0, 1000),
 ('frlfc', 0, 1, 7, 5, 0, 80, 5, 0, 300),
 ('rlffc', 1, 0, 5, 0, 1, 20, 0, 1, 20000),
 ('rlhfc', 1, 0, 3, 5, 0, 3500, 0, 1, 20000),
 ('rllfc', 1, 0, 7, 5, 0, 80, 5, 0, 3500),
 ('rrffc', 1, 1, 5, 0, 1, 20, 0, 1, 20000),
 ('rrhfc', 1, 1, 3, 5, 0, 3500, 0, 1, 20000),
 ('rrlfc', 1, 1, 7, 5, 0, 80, 5, 0, 3500),
 ('ffc', 2, 2, 5, 0, 1, 20, 0, 1, 20000),
 ('hfc', 2, 2, 3, 5, 0, 3500, 0, 1, 20000),
 ('lfc', 2, 2, 7, 5, 0, 80, 5, 0, 3500),
 ('sw', 3, 2, 6, 0, 1, 20, 5, 0, 80),
 ('lsw', 3, 0, 6, 0, 1, 20, 5, 0, 80),
 ('rsw', 3, 1, 6, 0, 1, 20, 5, 0, 80)) AS r;

-- Default role of every output (the pages' "restore defaults"): Unused1 = site, Unused2 = side,
-- Unused3 = spk, one column per output. Left/right pairs of front high, front mid, front low and
-- subwoofer on 8 outputs (the designers' texts of Frm004/Frm005); front high and mid on 4 (Frm014).
CREATE TABLE OutDef (proid INTEGER, mdname TEXT, parmname TEXT, Out0 INTEGER, Out1 INTEGER, Out2 INTEGER,
 Out3 INTEGER, Out4 INTEGER, Out5 INTEGER, Out6 INTEGER, Out7 INTEGER);
INSERT INTO OutDef SELECT proId, d.* FROM DevList, (VALUES
 ('DELAY', 'Unused1', 0, 0, 0, 0, 0, 0, 3, 3),
 ('DELAY', 'Unused2', 0, 1, 0, 1, 0, 1, 0, 1),
 ('DELAY', 'Unused3', 3, 3, 1, 1, 7, 7, 6, 6)) AS d WHERE outcount = 8;
INSERT INTO OutDef (proid, mdname, parmname, Out0, Out1, Out2, Out3) VALUES
 (16909079, 'DELAY', 'Unused1', 0, 0, 0, 0),
 (16909079, 'DELAY', 'Unused2', 0, 1, 0, 1),
 (16909079, 'DELAY', 'Unused3', 3, 3, 1, 1);

-- Languages; L001 (the default of AppCommon.InitiSystemSet) is the language of the forms' own texts.
CREATE TABLE LangType (langid TEXT, tpname TEXT);
INSERT INTO LangType VALUES ('L001', '简体中文'), ('L002', 'English');

-- Texts: C codes under frm 'Control', message (M) and title (T) codes under frm 'FrmMessBox',
-- all with texttype 2 as AppCommon.GetText asks. An output name is site + side + band text.
-- Under a form's Name, the Chinese designer texts that AppCommon.SetText translates, cname being
-- the control's Name. No row needs tptext or lbltext: these buttons have no tooltip and an
-- OutSource has no inner labels.
CREATE TABLE SysLang (langid TEXT, frm TEXT, cname TEXT, ctext TEXT, tptext TEXT, lbltext TEXT, texttype INTEGER);
CREATE TEMP TABLE Txt (frm TEXT, cname TEXT, zh TEXT, en TEXT);
INSERT INTO Txt VALUES
 ('Control', 'C0003', '已开启', 'ON'),
 ('Control', 'C0004', '已关闭', 'OFF'),
 ('Control', 'C0005', '默认', 'Default'),
 ('Control', 'C0006', '存档号：', 'Memory No.:'),
 ('Control', 'C0007', '前', 'F'),
 ('Control', 'C0008', '中置', 'C'),
 ('Control', 'C0009', '后', 'R'),
 ('Control', 'C0010', '左', 'L'),
 ('Control', 'C0011', '右', 'R'),
 ('Control', 'C0012', '高频', ' High'),
 ('Control', 'C0013', '中频', ' Mid'),
 ('Control', 'C0014', '低频', ' Low'),
 ('Control', 'C0015', '中高频', ' Mid-High'),
 ('Control', 'C0016', '中低频', ' Mid-Low'),
 ('Control', 'C0017', '全频', ' Full'),
 ('Control', 'C0018', '超低', 'SW'),
 ('Control', 'C0020', '未定义', 'Undefined'),
 ('Control', 'C0031', '左右联调', 'L/R Link'),
 ('Control', 'C0032', '取消联调', 'L/R Unlink'),
 ('Control', 'C0033', '日期', 'Date'),
 ('Control', 'C0044', '锁定配置', 'Lock'),
 ('Control', 'C0045', '解锁配置', 'Unlock'),
 ('Control', 'C0048', '前', 'Front'),
 ('Control', 'C0049', '后', 'Rear'),
 ('Control', 'C0050', '中置', 'Centre'),
 ('Control', 'C0051', '左', 'Left'),
 ('Control', 'C0052', '右', 'Right'),
 ('FrmMessBox', 'M0001', '确定要断开与设备的连接吗？', 'Disconnect from the unit?'),
 ('FrmMessBox', 'M0004', '无法打开串口！', 'The serial port cannot be opened.'),
 ('FrmMessBox', 'M0005', '名称不能为空！', 'Please enter a name.'),
 ('FrmMessBox', 'M0006', '名称不能包含中文字符！', 'The name must not contain Chinese characters.'),
 ('FrmMessBox', 'M0007', '该存档已存在，是否覆盖？', 'This preset slot is in use. Overwrite it?'),
 ('FrmMessBox', 'M0008', '没有空闲的存档位置！', 'There is no free preset slot.'),
 ('FrmMessBox', 'M0009', '确定要删除吗？', 'Delete it?'),
 ('FrmMessBox', 'M0010', '删除成功！', 'Deleted.'),
 ('FrmMessBox', 'M0011', '确定要调用该预设吗？', 'Load this preset?'),
 ('FrmMessBox', 'M0012', '文件已存在，是否覆盖？', 'The file exists. Overwrite it?'),
 ('FrmMessBox', 'M0013', '找不到该文件！', 'The file was not found.'),
 ('FrmMessBox', 'M0014', '该文件不属于当前型号！', 'This file is for another model.'),
 ('FrmMessBox', 'M0015', '设备中没有存储的预设！', 'The unit holds no stored presets.'),
 ('FrmMessBox', 'M0016', '确定要清空所有输出配置吗？', 'Clear all output roles?'),
 ('FrmMessBox', 'M0017', '确定要恢复默认输出配置吗？', 'Restore the default output roles?'),
 ('FrmMessBox', 'M0018', '输出配置已锁定，请先解锁！', 'The output roles are locked. Unlock them first.'),
 ('FrmMessBox', 'M0019', '确定要锁定输出配置吗？', 'Lock the output roles?'),
 ('FrmMessBox', 'M0020', '确定要解锁输出配置吗？', 'Unlock the output roles?'),
 ('FrmMessBox', 'M0021', '保存成功！', 'Saved.'),
 ('FrmMessBox', 'M0022', '文件为空或无法读取！', 'The file is empty or cannot be read.'),
 ('FrmMessBox', 'M0023', '该配置文件不属于当前型号！', 'This layout file is for another model.'),
 ('FrmMessBox', 'M0024', '载入将替换当前输出配置，是否继续？', 'Loading replaces the current output roles. Continue?'),
 ('FrmMessBox', 'M0026', '工厂预设导出成功！', 'Factory file saved.'),
 ('FrmMessBox', 'M0027', '工厂预设导出失败：', 'Saving the factory file failed: '),
 ('FrmMessBox', 'M0028', '导入将替换设备中的所有预设，是否继续？', 'Importing replaces all presets in the unit. Continue?'),
 ('FrmMessBox', 'M0029', '该工厂预设不属于当前型号！', 'This factory file is for another model.'),
 ('FrmMessBox', 'T0001', '提示', 'Tips'),
 ('FrmMessBox', 'T0002', '询问', 'Question'),
 ('FrmMessBox', 'T0003', '警告', 'Warning'),
 -- Frm006: Home page, output roles of the 4x8.
 ('Frm006', 'myImageButton7', '输出模式', 'Output Mode'),
 ('Frm006', 'Out7', '未定义', 'Undefined'),
 ('Frm006', 'Out6', '未定义', 'Undefined'),
 ('Frm006', 'Out5', '未定义', 'Undefined'),
 ('Frm006', 'Out4', '未定义', 'Undefined'),
 ('Frm006', 'Out3', '未定义', 'Undefined'),
 ('Frm006', 'Out2', '未定义', 'Undefined'),
 ('Frm006', 'Out1', '未定义', 'Undefined'),
 ('Frm006', 'Out0', '未定义', 'Undefined'),
 ('Frm006', 'btn_Save', '保存配置', 'Save'),
 ('Frm006', 'btn_Load', '载入配置', 'Load'),
 ('Frm006', 'btn_RLToget', '左右联调', 'L/R Link'),
 ('Frm006', 'btn_Reset', '恢复默认', 'Default'),
 ('Frm006', 'btn_Clear', '清空配置', 'Clear'),
 ('Frm006', 'btn_Lock', '解锁配置', 'Unlock'),
 -- Frm007: Home page, output roles of the 6x8.
 ('Frm007', 'myImageButton7', '输出模式', 'Output Mode'),
 ('Frm007', 'Out7', '未定义', 'Undefined'),
 ('Frm007', 'Out6', '未定义', 'Undefined'),
 ('Frm007', 'Out5', '未定义', 'Undefined'),
 ('Frm007', 'Out4', '未定义', 'Undefined'),
 ('Frm007', 'Out3', '未定义', 'Undefined'),
 ('Frm007', 'Out2', '未定义', 'Undefined'),
 ('Frm007', 'Out1', '未定义', 'Undefined'),
 ('Frm007', 'Out0', '未定义', 'Undefined'),
 ('Frm007', 'btn_Save', '保存配置', 'Save'),
 ('Frm007', 'btn_Load', '载入配置', 'Load'),
 ('Frm007', 'btn_RLToget', '左右联调', 'L/R Link'),
 ('Frm007', 'btn_Reset', '恢复默认', 'Default'),
 ('Frm007', 'btn_Clear', '清空配置', 'Clear'),
 ('Frm007', 'btn_Lock', '解锁配置', 'Unlock'),
 -- Frm012: Advance page.
 ('Frm012', 'myLable5', '设备选择', 'Device'),
 ('Frm012', 'myLable4', '启控电平', 'Threshold'),
 ('Frm012', 'btn_ngOn', '已关闭', 'OFF'),
 ('Frm012', 'myLable3', '噪声门', 'Noise Gate'),
 ('Frm012', 'btn_Load', '导入', 'Import'),
 ('Frm012', 'btn_Make', '导出', 'Export'),
 ('Frm012', 'myLable2', '工厂预设', 'Factory Preset'),
 ('Frm012', 'myLable1', '系统语言', 'Language'),
 -- Frm013: Home page, output roles of the 2x4.
 ('Frm013', 'myImageButton7', '输出模式', 'Output Mode'),
 ('Frm013', 'Out3', '未定义', 'Undefined'),
 ('Frm013', 'Out2', '未定义', 'Undefined'),
 ('Frm013', 'Out1', '未定义', 'Undefined'),
 ('Frm013', 'Out0', '未定义', 'Undefined'),
 ('Frm013', 'btn_Save', '保存配置', 'Save'),
 ('Frm013', 'btn_Load', '载入配置', 'Load'),
 ('Frm013', 'btn_RLToget', '左右联调', 'L/R Link'),
 ('Frm013', 'btn_Reset', '恢复默认', 'Default'),
 ('Frm013', 'btn_Clear', '清空配置', 'Clear'),
 ('Frm013', 'btn_Lock', '解锁配置', 'Unlock');
INSERT INTO SysLang (langid, frm, cname, ctext, texttype) SELECT 'L001', frm, cname, zh, 2 FROM Txt;
INSERT INTO SysLang (langid, frm, cname, ctext, texttype) SELECT 'L002', frm, cname, en, 2 FROM Txt;
