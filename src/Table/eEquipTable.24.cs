using UnityEngine;

namespace Table {
public static partial class eEquipTable {

	/// <summary>
	/// Single shared source for every getter in this class. Each getter reads through this field at
	/// the moment it is called, so assigning a new record here changes every value below at once,
	/// with no refresh step. Nothing in this class assigns or checks it, so the constants must be
	/// read only after it has been set. The getters supply no fallback value of their own. The
	/// field is public and static, so any code can replace it, and every reader of this class sees
	/// the replacement.
	/// </summary>
	public static MasterConstTbResultProtocol.MASTER_ConstEquipTable_a table;

	/// <summary>
	/// Each getter returns the member of the same name on table and nothing else: no clamping,
	/// scaling or default. The names must stay in step with the record type. A member removed or
	/// renamed there makes this file fail to compile, so a mismatch never silently reads a
	/// different value. The int a caller receives is a copy, so a value kept in a local or field
	/// holds the old number after table is replaced. Read the property again when the current value
	/// is needed. The names run as one unbroken sequence from 6247 to 6528, 282 getters in all, and
	/// the number is the only key. Look a constant up by its exact name, not by its position in
	/// this list.
	/// </summary>
	public static int EQUIPTABLE_6247 { get { return table.EQUIPTABLE_6247; }}
	public static int EQUIPTABLE_6248 { get { return table.EQUIPTABLE_6248; }}
	public static int EQUIPTABLE_6249 { get { return table.EQUIPTABLE_6249; }}
	public static int EQUIPTABLE_6250 { get { return table.EQUIPTABLE_6250; }}
	public static int EQUIPTABLE_6251 { get { return table.EQUIPTABLE_6251; }}
	public static int EQUIPTABLE_6252 { get { return table.EQUIPTABLE_6252; }}
	public static int EQUIPTABLE_6253 { get { return table.EQUIPTABLE_6253; }}
	public static int EQUIPTABLE_6254 { get { return table.EQUIPTABLE_6254; }}
	public static int EQUIPTABLE_6255 { get { return table.EQUIPTABLE_6255; }}
	public static int EQUIPTABLE_6256 { get { return table.EQUIPTABLE_6256; }}
	public static int EQUIPTABLE_6257 { get { return table.EQUIPTABLE_6257; }}
	public static int EQUIPTABLE_6258 { get { return table.EQUIPTABLE_6258; }}
	public static int EQUIPTABLE_6259 { get { return table.EQUIPTABLE_6259; }}
	public static int EQUIPTABLE_6260 { get { return table.EQUIPTABLE_6260; }}
	public static int EQUIPTABLE_6261 { get { return table.EQUIPTABLE_6261; }}
	public static int EQUIPTABLE_6262 { get { return table.EQUIPTABLE_6262; }}
	public static int EQUIPTABLE_6263 { get { return table.EQUIPTABLE_6263; }}
	public static int EQUIPTABLE_6264 { get { return table.EQUIPTABLE_6264; }}
	public static int EQUIPTABLE_6265 { get { return table.EQUIPTABLE_6265; }}
	public static int EQUIPTABLE_6266 { get { return table.EQUIPTABLE_6266; }}
	public static int EQUIPTABLE_6267 { get { return table.EQUIPTABLE_6267; }}
	public static int EQUIPTABLE_6268 { get { return table.EQUIPTABLE_6268; }}
	public static int EQUIPTABLE_6269 { get { return table.EQUIPTABLE_6269; }}
	public static int EQUIPTABLE_6270 { get { return table.EQUIPTABLE_6270; }}
	public static int EQUIPTABLE_6271 { get { return table.EQUIPTABLE_6271; }}
	public static int EQUIPTABLE_6272 { get { return table.EQUIPTABLE_6272; }}
	public static int EQUIPTABLE_6273 { get { return table.EQUIPTABLE_6273; }}
	public static int EQUIPTABLE_6274 { get { return table.EQUIPTABLE_6274; }}
	public static int EQUIPTABLE_6275 { get { return table.EQUIPTABLE_6275; }}
	public static int EQUIPTABLE_6276 { get { return table.EQUIPTABLE_6276; }}
	public static int EQUIPTABLE_6277 { get { return table.EQUIPTABLE_6277; }}
	public static int EQUIPTABLE_6278 { get { return table.EQUIPTABLE_6278; }}
	public static int EQUIPTABLE_6279 { get { return table.EQUIPTABLE_6279; }}
	public static int EQUIPTABLE_6280 { get { return table.EQUIPTABLE_6280; }}
	public static int EQUIPTABLE_6281 { get { return table.EQUIPTABLE_6281; }}
	public static int EQUIPTABLE_6282 { get { return table.EQUIPTABLE_6282; }}
	public static int EQUIPTABLE_6283 { get { return table.EQUIPTABLE_6283; }}
	public static int EQUIPTABLE_6284 { get { return table.EQUIPTABLE_6284; }}
	public static int EQUIPTABLE_6285 { get { return table.EQUIPTABLE_6285; }}
	public static int EQUIPTABLE_6286 { get { return table.EQUIPTABLE_6286; }}
	public static int EQUIPTABLE_6287 { get { return table.EQUIPTABLE_6287; }}
	public static int EQUIPTABLE_6288 { get { return table.EQUIPTABLE_6288; }}
	public static int EQUIPTABLE_6289 { get { return table.EQUIPTABLE_6289; }}
	public static int EQUIPTABLE_6290 { get { return table.EQUIPTABLE_6290; }}
	public static int EQUIPTABLE_6291 { get { return table.EQUIPTABLE_6291; }}
	public static int EQUIPTABLE_6292 { get { return table.EQUIPTABLE_6292; }}
	public static int EQUIPTABLE_6293 { get { return table.EQUIPTABLE_6293; }}
	public static int EQUIPTABLE_6294 { get { return table.EQUIPTABLE_6294; }}
	public static int EQUIPTABLE_6295 { get { return table.EQUIPTABLE_6295; }}
	public static int EQUIPTABLE_6296 { get { return table.EQUIPTABLE_6296; }}
	public static int EQUIPTABLE_6297 { get { return table.EQUIPTABLE_6297; }}
	public static int EQUIPTABLE_6298 { get { return table.EQUIPTABLE_6298; }}
	public static int EQUIPTABLE_6299 { get { return table.EQUIPTABLE_6299; }}
	public static int EQUIPTABLE_6300 { get { return table.EQUIPTABLE_6300; }}
	public static int EQUIPTABLE_6301 { get { return table.EQUIPTABLE_6301; }}
	public static int EQUIPTABLE_6302 { get { return table.EQUIPTABLE_6302; }}
	public static int EQUIPTABLE_6303 { get { return table.EQUIPTABLE_6303; }}
	public static int EQUIPTABLE_6304 { get { return table.EQUIPTABLE_6304; }}
	public static int EQUIPTABLE_6305 { get { return table.EQUIPTABLE_6305; }}
	public static int EQUIPTABLE_6306 { get { return table.EQUIPTABLE_6306; }}
	public static int EQUIPTABLE_6307 { get { return table.EQUIPTABLE_6307; }}
	public static int EQUIPTABLE_6308 { get { return table.EQUIPTABLE_6308; }}
	public static int EQUIPTABLE_6309 { get { return table.EQUIPTABLE_6309; }}
	public static int EQUIPTABLE_6310 { get { return table.EQUIPTABLE_6310; }}
	public static int EQUIPTABLE_6311 { get { return table.EQUIPTABLE_6311; }}
	public static int EQUIPTABLE_6312 { get { return table.EQUIPTABLE_6312; }}
	public static int EQUIPTABLE_6313 { get { return table.EQUIPTABLE_6313; }}
	public static int EQUIPTABLE_6314 { get { return table.EQUIPTABLE_6314; }}
	public static int EQUIPTABLE_6315 { get { return table.EQUIPTABLE_6315; }}
	public static int EQUIPTABLE_6316 { get { return table.EQUIPTABLE_6316; }}
	public static int EQUIPTABLE_6317 { get { return table.EQUIPTABLE_6317; }}
	public static int EQUIPTABLE_6318 { get { return table.EQUIPTABLE_6318; }}
	public static int EQUIPTABLE_6319 { get { return table.EQUIPTABLE_6319; }}
	public static int EQUIPTABLE_6320 { get { return table.EQUIPTABLE_6320; }}
	public static int EQUIPTABLE_6321 { get { return table.EQUIPTABLE_6321; }}
	public static int EQUIPTABLE_6322 { get { return table.EQUIPTABLE_6322; }}
	public static int EQUIPTABLE_6323 { get { return table.EQUIPTABLE_6323; }}
	public static int EQUIPTABLE_6324 { get { return table.EQUIPTABLE_6324; }}
	public static int EQUIPTABLE_6325 { get { return table.EQUIPTABLE_6325; }}
	public static int EQUIPTABLE_6326 { get { return table.EQUIPTABLE_6326; }}
	public static int EQUIPTABLE_6327 { get { return table.EQUIPTABLE_6327; }}
	public static int EQUIPTABLE_6328 { get { return table.EQUIPTABLE_6328; }}
	public static int EQUIPTABLE_6329 { get { return table.EQUIPTABLE_6329; }}
	public static int EQUIPTABLE_6330 { get { return table.EQUIPTABLE_6330; }}
	public static int EQUIPTABLE_6331 { get { return table.EQUIPTABLE_6331; }}
	public static int EQUIPTABLE_6332 { get { return table.EQUIPTABLE_6332; }}
	public static int EQUIPTABLE_6333 { get { return table.EQUIPTABLE_6333; }}
	public static int EQUIPTABLE_6334 { get { return table.EQUIPTABLE_6334; }}
	public static int EQUIPTABLE_6335 { get { return table.EQUIPTABLE_6335; }}
	public static int EQUIPTABLE_6336 { get { return table.EQUIPTABLE_6336; }}
	public static int EQUIPTABLE_6337 { get { return table.EQUIPTABLE_6337; }}
	public static int EQUIPTABLE_6338 { get { return table.EQUIPTABLE_6338; }}
	public static int EQUIPTABLE_6339 { get { return table.EQUIPTABLE_6339; }}
	public static int EQUIPTABLE_6340 { get { return table.EQUIPTABLE_6340; }}
	public static int EQUIPTABLE_6341 { get { return table.EQUIPTABLE_6341; }}
	public static int EQUIPTABLE_6342 { get { return table.EQUIPTABLE_6342; }}
	public static int EQUIPTABLE_6343 { get { return table.EQUIPTABLE_6343; }}
	public static int EQUIPTABLE_6344 { get { return table.EQUIPTABLE_6344; }}
	public static int EQUIPTABLE_6345 { get { return table.EQUIPTABLE_6345; }}
	public static int EQUIPTABLE_6346 { get { return table.EQUIPTABLE_6346; }}
	public static int EQUIPTABLE_6347 { get { return table.EQUIPTABLE_6347; }}
	public static int EQUIPTABLE_6348 { get { return table.EQUIPTABLE_6348; }}
	public static int EQUIPTABLE_6349 { get { return table.EQUIPTABLE_6349; }}
	public static int EQUIPTABLE_6350 { get { return table.EQUIPTABLE_6350; }}
	public static int EQUIPTABLE_6351 { get { return table.EQUIPTABLE_6351; }}
	public static int EQUIPTABLE_6352 { get { return table.EQUIPTABLE_6352; }}
	public static int EQUIPTABLE_6353 { get { return table.EQUIPTABLE_6353; }}
	public static int EQUIPTABLE_6354 { get { return table.EQUIPTABLE_6354; }}
	public static int EQUIPTABLE_6355 { get { return table.EQUIPTABLE_6355; }}
	public static int EQUIPTABLE_6356 { get { return table.EQUIPTABLE_6356; }}
	public static int EQUIPTABLE_6357 { get { return table.EQUIPTABLE_6357; }}
	public static int EQUIPTABLE_6358 { get { return table.EQUIPTABLE_6358; }}
	public static int EQUIPTABLE_6359 { get { return table.EQUIPTABLE_6359; }}
	public static int EQUIPTABLE_6360 { get { return table.EQUIPTABLE_6360; }}
	public static int EQUIPTABLE_6361 { get { return table.EQUIPTABLE_6361; }}
	public static int EQUIPTABLE_6362 { get { return table.EQUIPTABLE_6362; }}
	public static int EQUIPTABLE_6363 { get { return table.EQUIPTABLE_6363; }}
	public static int EQUIPTABLE_6364 { get { return table.EQUIPTABLE_6364; }}
	public static int EQUIPTABLE_6365 { get { return table.EQUIPTABLE_6365; }}
	public static int EQUIPTABLE_6366 { get { return table.EQUIPTABLE_6366; }}
	public static int EQUIPTABLE_6367 { get { return table.EQUIPTABLE_6367; }}
	public static int EQUIPTABLE_6368 { get { return table.EQUIPTABLE_6368; }}
	public static int EQUIPTABLE_6369 { get { return table.EQUIPTABLE_6369; }}
	public static int EQUIPTABLE_6370 { get { return table.EQUIPTABLE_6370; }}
	public static int EQUIPTABLE_6371 { get { return table.EQUIPTABLE_6371; }}
	public static int EQUIPTABLE_6372 { get { return table.EQUIPTABLE_6372; }}
	public static int EQUIPTABLE_6373 { get { return table.EQUIPTABLE_6373; }}
	public static int EQUIPTABLE_6374 { get { return table.EQUIPTABLE_6374; }}
	public static int EQUIPTABLE_6375 { get { return table.EQUIPTABLE_6375; }}
	public static int EQUIPTABLE_6376 { get { return table.EQUIPTABLE_6376; }}
	public static int EQUIPTABLE_6377 { get { return table.EQUIPTABLE_6377; }}
	public static int EQUIPTABLE_6378 { get { return table.EQUIPTABLE_6378; }}
	public static int EQUIPTABLE_6379 { get { return table.EQUIPTABLE_6379; }}
	public static int EQUIPTABLE_6380 { get { return table.EQUIPTABLE_6380; }}
	public static int EQUIPTABLE_6381 { get { return table.EQUIPTABLE_6381; }}
	public static int EQUIPTABLE_6382 { get { return table.EQUIPTABLE_6382; }}
	public static int EQUIPTABLE_6383 { get { return table.EQUIPTABLE_6383; }}
	public static int EQUIPTABLE_6384 { get { return table.EQUIPTABLE_6384; }}
	public static int EQUIPTABLE_6385 { get { return table.EQUIPTABLE_6385; }}
	public static int EQUIPTABLE_6386 { get { return table.EQUIPTABLE_6386; }}
	public static int EQUIPTABLE_6387 { get { return table.EQUIPTABLE_6387; }}
	public static int EQUIPTABLE_6388 { get { return table.EQUIPTABLE_6388; }}
	public static int EQUIPTABLE_6389 { get { return table.EQUIPTABLE_6389; }}
	public static int EQUIPTABLE_6390 { get { return table.EQUIPTABLE_6390; }}
	public static int EQUIPTABLE_6391 { get { return table.EQUIPTABLE_6391; }}
	public static int EQUIPTABLE_6392 { get { return table.EQUIPTABLE_6392; }}
	public static int EQUIPTABLE_6393 { get { return table.EQUIPTABLE_6393; }}
	public static int EQUIPTABLE_6394 { get { return table.EQUIPTABLE_6394; }}
	public static int EQUIPTABLE_6395 { get { return table.EQUIPTABLE_6395; }}
	public static int EQUIPTABLE_6396 { get { return table.EQUIPTABLE_6396; }}
	public static int EQUIPTABLE_6397 { get { return table.EQUIPTABLE_6397; }}
	public static int EQUIPTABLE_6398 { get { return table.EQUIPTABLE_6398; }}
	public static int EQUIPTABLE_6399 { get { return table.EQUIPTABLE_6399; }}
	public static int EQUIPTABLE_6400 { get { return table.EQUIPTABLE_6400; }}
	public static int EQUIPTABLE_6401 { get { return table.EQUIPTABLE_6401; }}
	public static int EQUIPTABLE_6402 { get { return table.EQUIPTABLE_6402; }}
	public static int EQUIPTABLE_6403 { get { return table.EQUIPTABLE_6403; }}
	public static int EQUIPTABLE_6404 { get { return table.EQUIPTABLE_6404; }}
	public static int EQUIPTABLE_6405 { get { return table.EQUIPTABLE_6405; }}
	public static int EQUIPTABLE_6406 { get { return table.EQUIPTABLE_6406; }}
	public static int EQUIPTABLE_6407 { get { return table.EQUIPTABLE_6407; }}
	public static int EQUIPTABLE_6408 { get { return table.EQUIPTABLE_6408; }}
	public static int EQUIPTABLE_6409 { get { return table.EQUIPTABLE_6409; }}
	public static int EQUIPTABLE_6410 { get { return table.EQUIPTABLE_6410; }}
	public static int EQUIPTABLE_6411 { get { return table.EQUIPTABLE_6411; }}
	public static int EQUIPTABLE_6412 { get { return table.EQUIPTABLE_6412; }}
	public static int EQUIPTABLE_6413 { get { return table.EQUIPTABLE_6413; }}
	public static int EQUIPTABLE_6414 { get { return table.EQUIPTABLE_6414; }}
	public static int EQUIPTABLE_6415 { get { return table.EQUIPTABLE_6415; }}
	public static int EQUIPTABLE_6416 { get { return table.EQUIPTABLE_6416; }}
	public static int EQUIPTABLE_6417 { get { return table.EQUIPTABLE_6417; }}
	public static int EQUIPTABLE_6418 { get { return table.EQUIPTABLE_6418; }}
	public static int EQUIPTABLE_6419 { get { return table.EQUIPTABLE_6419; }}
	public static int EQUIPTABLE_6420 { get { return table.EQUIPTABLE_6420; }}
	public static int EQUIPTABLE_6421 { get { return table.EQUIPTABLE_6421; }}
	public static int EQUIPTABLE_6422 { get { return table.EQUIPTABLE_6422; }}
	public static int EQUIPTABLE_6423 { get { return table.EQUIPTABLE_6423; }}
	public static int EQUIPTABLE_6424 { get { return table.EQUIPTABLE_6424; }}
	public static int EQUIPTABLE_6425 { get { return table.EQUIPTABLE_6425; }}
	public static int EQUIPTABLE_6426 { get { return table.EQUIPTABLE_6426; }}
	public static int EQUIPTABLE_6427 { get { return table.EQUIPTABLE_6427; }}
	public static int EQUIPTABLE_6428 { get { return table.EQUIPTABLE_6428; }}
	public static int EQUIPTABLE_6429 { get { return table.EQUIPTABLE_6429; }}
	public static int EQUIPTABLE_6430 { get { return table.EQUIPTABLE_6430; }}
	public static int EQUIPTABLE_6431 { get { return table.EQUIPTABLE_6431; }}
	public static int EQUIPTABLE_6432 { get { return table.EQUIPTABLE_6432; }}
	public static int EQUIPTABLE_6433 { get { return table.EQUIPTABLE_6433; }}
	public static int EQUIPTABLE_6434 { get { return table.EQUIPTABLE_6434; }}
	public static int EQUIPTABLE_6435 { get { return table.EQUIPTABLE_6435; }}
	public static int EQUIPTABLE_6436 { get { return table.EQUIPTABLE_6436; }}
	public static int EQUIPTABLE_6437 { get { return table.EQUIPTABLE_6437; }}
	public static int EQUIPTABLE_6438 { get { return table.EQUIPTABLE_6438; }}
	public static int EQUIPTABLE_6439 { get { return table.EQUIPTABLE_6439; }}
	public static int EQUIPTABLE_6440 { get { return table.EQUIPTABLE_6440; }}
	public static int EQUIPTABLE_6441 { get { return table.EQUIPTABLE_6441; }}
	public static int EQUIPTABLE_6442 { get { return table.EQUIPTABLE_6442; }}
	public static int EQUIPTABLE_6443 { get { return table.EQUIPTABLE_6443; }}
	public static int EQUIPTABLE_6444 { get { return table.EQUIPTABLE_6444; }}
	public static int EQUIPTABLE_6445 { get { return table.EQUIPTABLE_6445; }}
	public static int EQUIPTABLE_6446 { get { return table.EQUIPTABLE_6446; }}
	public static int EQUIPTABLE_6447 { get { return table.EQUIPTABLE_6447; }}
	public static int EQUIPTABLE_6448 { get { return table.EQUIPTABLE_6448; }}
	public static int EQUIPTABLE_6449 { get { return table.EQUIPTABLE_6449; }}
	public static int EQUIPTABLE_6450 { get { return table.EQUIPTABLE_6450; }}
	public static int EQUIPTABLE_6451 { get { return table.EQUIPTABLE_6451; }}
	public static int EQUIPTABLE_6452 { get { return table.EQUIPTABLE_6452; }}
	public static int EQUIPTABLE_6453 { get { return table.EQUIPTABLE_6453; }}
	public static int EQUIPTABLE_6454 { get { return table.EQUIPTABLE_6454; }}
	public static int EQUIPTABLE_6455 { get { return table.EQUIPTABLE_6455; }}
	public static int EQUIPTABLE_6456 { get { return table.EQUIPTABLE_6456; }}
	public static int EQUIPTABLE_6457 { get { return table.EQUIPTABLE_6457; }}
	public static int EQUIPTABLE_6458 { get { return table.EQUIPTABLE_6458; }}
	public static int EQUIPTABLE_6459 { get { return table.EQUIPTABLE_6459; }}
	public static int EQUIPTABLE_6460 { get { return table.EQUIPTABLE_6460; }}
	public static int EQUIPTABLE_6461 { get { return table.EQUIPTABLE_6461; }}
	public static int EQUIPTABLE_6462 { get { return table.EQUIPTABLE_6462; }}
	public static int EQUIPTABLE_6463 { get { return table.EQUIPTABLE_6463; }}
	public static int EQUIPTABLE_6464 { get { return table.EQUIPTABLE_6464; }}
	public static int EQUIPTABLE_6465 { get { return table.EQUIPTABLE_6465; }}
	public static int EQUIPTABLE_6466 { get { return table.EQUIPTABLE_6466; }}
	public static int EQUIPTABLE_6467 { get { return table.EQUIPTABLE_6467; }}
	public static int EQUIPTABLE_6468 { get { return table.EQUIPTABLE_6468; }}
	public static int EQUIPTABLE_6469 { get { return table.EQUIPTABLE_6469; }}
	public static int EQUIPTABLE_6470 { get { return table.EQUIPTABLE_6470; }}
	public static int EQUIPTABLE_6471 { get { return table.EQUIPTABLE_6471; }}
	public static int EQUIPTABLE_6472 { get { return table.EQUIPTABLE_6472; }}
	public static int EQUIPTABLE_6473 { get { return table.EQUIPTABLE_6473; }}
	public static int EQUIPTABLE_6474 { get { return table.EQUIPTABLE_6474; }}
	public static int EQUIPTABLE_6475 { get { return table.EQUIPTABLE_6475; }}
	public static int EQUIPTABLE_6476 { get { return table.EQUIPTABLE_6476; }}
	public static int EQUIPTABLE_6477 { get { return table.EQUIPTABLE_6477; }}
	public static int EQUIPTABLE_6478 { get { return table.EQUIPTABLE_6478; }}
	public static int EQUIPTABLE_6479 { get { return table.EQUIPTABLE_6479; }}
	public static int EQUIPTABLE_6480 { get { return table.EQUIPTABLE_6480; }}
	public static int EQUIPTABLE_6481 { get { return table.EQUIPTABLE_6481; }}
	public static int EQUIPTABLE_6482 { get { return table.EQUIPTABLE_6482; }}
	public static int EQUIPTABLE_6483 { get { return table.EQUIPTABLE_6483; }}
	public static int EQUIPTABLE_6484 { get { return table.EQUIPTABLE_6484; }}
	public static int EQUIPTABLE_6485 { get { return table.EQUIPTABLE_6485; }}
	public static int EQUIPTABLE_6486 { get { return table.EQUIPTABLE_6486; }}
	public static int EQUIPTABLE_6487 { get { return table.EQUIPTABLE_6487; }}
	public static int EQUIPTABLE_6488 { get { return table.EQUIPTABLE_6488; }}
	public static int EQUIPTABLE_6489 { get { return table.EQUIPTABLE_6489; }}
	public static int EQUIPTABLE_6490 { get { return table.EQUIPTABLE_6490; }}
	public static int EQUIPTABLE_6491 { get { return table.EQUIPTABLE_6491; }}
	public static int EQUIPTABLE_6492 { get { return table.EQUIPTABLE_6492; }}
	public static int EQUIPTABLE_6493 { get { return table.EQUIPTABLE_6493; }}
	public static int EQUIPTABLE_6494 { get { return table.EQUIPTABLE_6494; }}
	public static int EQUIPTABLE_6495 { get { return table.EQUIPTABLE_6495; }}
	public static int EQUIPTABLE_6496 { get { return table.EQUIPTABLE_6496; }}
	public static int EQUIPTABLE_6497 { get { return table.EQUIPTABLE_6497; }}
	public static int EQUIPTABLE_6498 { get { return table.EQUIPTABLE_6498; }}
	public static int EQUIPTABLE_6499 { get { return table.EQUIPTABLE_6499; }}
	public static int EQUIPTABLE_6500 { get { return table.EQUIPTABLE_6500; }}
	public static int EQUIPTABLE_6501 { get { return table.EQUIPTABLE_6501; }}
	public static int EQUIPTABLE_6502 { get { return table.EQUIPTABLE_6502; }}
	public static int EQUIPTABLE_6503 { get { return table.EQUIPTABLE_6503; }}
	public static int EQUIPTABLE_6504 { get { return table.EQUIPTABLE_6504; }}
	public static int EQUIPTABLE_6505 { get { return table.EQUIPTABLE_6505; }}
	public static int EQUIPTABLE_6506 { get { return table.EQUIPTABLE_6506; }}
	public static int EQUIPTABLE_6507 { get { return table.EQUIPTABLE_6507; }}
	public static int EQUIPTABLE_6508 { get { return table.EQUIPTABLE_6508; }}
	public static int EQUIPTABLE_6509 { get { return table.EQUIPTABLE_6509; }}
	public static int EQUIPTABLE_6510 { get { return table.EQUIPTABLE_6510; }}
	public static int EQUIPTABLE_6511 { get { return table.EQUIPTABLE_6511; }}
	public static int EQUIPTABLE_6512 { get { return table.EQUIPTABLE_6512; }}
	public static int EQUIPTABLE_6513 { get { return table.EQUIPTABLE_6513; }}
	public static int EQUIPTABLE_6514 { get { return table.EQUIPTABLE_6514; }}
	public static int EQUIPTABLE_6515 { get { return table.EQUIPTABLE_6515; }}
	public static int EQUIPTABLE_6516 { get { return table.EQUIPTABLE_6516; }}
	public static int EQUIPTABLE_6517 { get { return table.EQUIPTABLE_6517; }}
	public static int EQUIPTABLE_6518 { get { return table.EQUIPTABLE_6518; }}
	public static int EQUIPTABLE_6519 { get { return table.EQUIPTABLE_6519; }}
	public static int EQUIPTABLE_6520 { get { return table.EQUIPTABLE_6520; }}
	public static int EQUIPTABLE_6521 { get { return table.EQUIPTABLE_6521; }}
	public static int EQUIPTABLE_6522 { get { return table.EQUIPTABLE_6522; }}
	public static int EQUIPTABLE_6523 { get { return table.EQUIPTABLE_6523; }}
	public static int EQUIPTABLE_6524 { get { return table.EQUIPTABLE_6524; }}
	public static int EQUIPTABLE_6525 { get { return table.EQUIPTABLE_6525; }}
	public static int EQUIPTABLE_6526 { get { return table.EQUIPTABLE_6526; }}
	public static int EQUIPTABLE_6527 { get { return table.EQUIPTABLE_6527; }}
	/// <summary>
	/// Last getter in the sequence. A constant added to the record needs its own getter before game
	/// code can read it through this class. Because the class is partial, that getter may be
	/// declared in another part, but the same name must not be declared twice across the parts.
	/// </summary>
	public static int EQUIPTABLE_6528 { get { return table.EQUIPTABLE_6528; }}
}
}
